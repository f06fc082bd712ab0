using System;
using System.Windows.Forms;

namespace SupportTool
{
    /// <summary>
    /// Front-end window: shows the environment, model and user folders that Program hands it.
    /// </summary>
    public class FrontEndForm : Form
    {
        public string EnvironmentDirectory { get; set; }
        public string ModelPath { get; set; }
        public string UserDirectory { get; set; }

        /// <summary>
        /// Lists each folder after its caption once the form loads; a folder not set shows blank.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Label lbl_folders = new Label();
            lbl_folders.Dock = DockStyle.Fill;
            lbl_folders.Text = "Environment folder: " + EnvironmentDirectory + "\r\nModel folder: " + ModelPath + "\r\nUser folder: " + UserDirectory;
            Controls.Add( lbl_folders );
            base.OnLoad( e );
        }
    }
}
