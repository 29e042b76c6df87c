/*
 * Writes an Internet shortcut (.url) file to the user's desktop that points to a fixed portal URL
 * and uses this program's own executable as its icon, then shows a confirmation message.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace CreateQuariLiaShortcutFile
{
    class Program
    {
        static void Main(string[] args)
        {
            string desktop_path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            // StreamWriter overwrites any existing file of this name, and the using block closes
            // it.
            using (StreamWriter file = new StreamWriter(desktop_path + "\\예시기업.url"))
            {
                string executable_path = Assembly.GetExecutingAssembly().Location;

                file.WriteLine("[{000214A0-0000-0000-C000-000000000046}]");
                file.WriteLine("Prop3 =19,2");
                file.WriteLine("[InternetShortcut]");
                file.WriteLine("URL=http://portal.example/");
                file.WriteLine("IconIndex=0");
                // Together with IconIndex=0, this makes the shortcut show the first icon in this
                // executable.
                file.WriteLine("IconFile=" + executable_path);
                file.WriteLine("HotKey=0");
                file.WriteLine("IDList=");
                // Flushing before the message box puts the content on disk while the dialog is
                // open.
                file.Flush();

                MessageBox.Show("바탕화면에 즐겨찾기를 정상적으로 추가하였습니다.");
            }
        }
    }
}
