using System;
using System.Windows.Forms;

namespace Hyper_Crypt_Updater
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Updater_Main());
        }
    }
}
