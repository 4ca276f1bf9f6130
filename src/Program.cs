/*
 * Entry point: runs the main form on a single-threaded apartment message loop.
 */
using System;
using System.Windows.Forms;

namespace AppShareEmptyListItem
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new AppShareEmpyListItem());
        }
    }
}
