/*
 * Starts the Windows Forms front end, first handing it environment, model and user paths taken
 * from the command line when at least three arguments are present.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;

namespace SupportReportTool
{
    static class Program
    {
        /// <summary>
        /// Windows Forms requires a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SupportTool.FrontEndForm frm_supportTool = new SupportTool.FrontEndForm();
            char[] trimChar = { '"' };
            // With two or fewer arguments, the form keeps its own defaults; arguments past the
            // third are ignored.
            if( Args.Length > 2 )
            {
                // Outer whitespace is trimmed before the quotes, so an argument like  "C:\Env"
                // becomes C:\Env.
                frm_supportTool.EnvironmentDirectory = Args[0].Trim();
                frm_supportTool.EnvironmentDirectory = frm_supportTool.EnvironmentDirectory.TrimStart(trimChar);
                frm_supportTool.EnvironmentDirectory = frm_supportTool.EnvironmentDirectory.TrimEnd(trimChar);
                frm_supportTool.ModelPath = Args[1].Trim();
                frm_supportTool.ModelPath = frm_supportTool.ModelPath.TrimStart(trimChar);
                frm_supportTool.ModelPath = frm_supportTool.ModelPath.TrimEnd(trimChar);
                frm_supportTool.UserDirectory = Args[2].Trim();
                frm_supportTool.UserDirectory = frm_supportTool.UserDirectory.TrimStart(trimChar);
                frm_supportTool.UserDirectory = frm_supportTool.UserDirectory.TrimEnd(trimChar);
            }

            // Blocks until the form closes.
            Application.Run(frm_supportTool);
        }
    }
}
