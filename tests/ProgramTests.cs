/*
 * Runs the program's entry point with folder arguments and checks the folder label on the form it
 * shows, read once the message loop goes idle.
 */
using System;
using System.Windows.Forms;
using SupportTool;
using Xunit;

namespace SupportReportTool.Tests
{
    /// <summary>
    /// Starts Program.Main as the host does and reads what the shown form holds.
    /// </summary>
    public class ProgramTests
    {
        static string ShownFolders(params string[] Args)
        {
            string shownText = null;
            EventHandler onIdle = null;
            onIdle = ( sender, e ) =>
            {
                // Unhooks itself first so it acts once, then reads the label FrontEndForm adds on
                // load.
                Application.Idle -= onIdle;
                shownText = Application.OpenForms[0].Controls[0].Text;
                Application.OpenForms[0].Close();
            };
            Application.Idle += onIdle;
            typeof( FrontEndForm ).Assembly.EntryPoint.Invoke( null, new object[] { Args } );
            return shownText;
        }

        [Fact]
        public void ThreeFoldersAreShownUnquoted()
        {
            // Surrounding spaces and quotes are expected to be stripped, so " \"C:\\env\" " shows
            // as C:\env.
            Assert.Equal( "Environment folder: C:\\env\r\nModel folder: C:\\models\\Tower A\r\nUser folder: C:\\user",
                ShownFolders( " \"C:\\env\" ", "\"C:\\models\\Tower A\"", "C:\\user" ) );
        }

        [Fact]
        public void FewerThanThreeArgumentsLeaveFoldersUnset()
        {
            // With only two arguments, even the two given folders are expected to show blank.
            Assert.Equal( "Environment folder: \r\nModel folder: \r\nUser folder: ", ShownFolders( "C:\\env", "C:\\models" ) );
        }
    }
}
