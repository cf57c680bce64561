using System;
using System.Windows.Forms;


namespace CLM20
{
    public partial class TemplatePreview : Form
    {
        public TemplatePreview()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The HTML to show, set by the Template Designer before Show.
        /// </summary>
        public string htm;

        private void TemplatePreview_Load(object sender, EventArgs e)
        {
            webBrowser1.DocumentText = htm;
        }


    }
}
