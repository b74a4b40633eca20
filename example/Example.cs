/*
 * Shows the revert warning modally and prints whether it returned OK.
 */
using System;
using System.Windows.Forms;
using P4EXP;

static class Example
{
    [STAThread]
    static void Main()
    {
        Console.WriteLine(new RevertWarning().ShowDialog() == DialogResult.OK ? "Revert confirmed" : "Revert declined");
    }
}
