using System;
using System.Windows.Forms;

namespace RegisterProtectorion
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
