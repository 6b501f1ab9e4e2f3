using System;
using System.Windows.Forms;

namespace fenmeza
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Login());
        }
    }
}
