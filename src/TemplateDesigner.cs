/*
 * Lets the user edit a text or HTML template in a rich text box. On load it fills the box from
 * Email.Txt beside the executable. Open replaces the text with a chosen file, Save always writes
 * the box back to Email.Txt, and Preview hands the current text to a TemplatePreview window.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace CLM20
{
    public partial class TemplateDesigner : Form
    {
        public TemplateDesigner()
        {
            InitializeComponent();

        }


        /// <summary>
        /// This is a fixed template path, and Save writes here even when the text came from another
        /// file through Open.
        /// </summary>
        string mtPath = Path.GetDirectoryName(Application.ExecutablePath) + "/Email.Txt";
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
      
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "HTML files (*.html;*.htm;*.txt)|*.html;*.htm;*.txt";             

                if (openFileDialog.ShowDialog(this) == DialogResult.OK) // Test result.
                {
                    _filename = openFileDialog.FileName;
                }
                else
                {
                    // Cancelling the dialog returns before LoadFile, so the box keeps its text and
                    // _filename keeps the previous choice.
                    return;
                }
            }

            LoadFile(_filename);

        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (StreamWriter ws = File.CreateText(mtPath))
            {
                ws.Write(richTextBox1.Text);
               
                ws.Close();
            }

            MessageBox.Show("Your Template Has Been Saved!");
        }
        private void LoadFile(string filename)
        {
            using (StreamReader sr = File.OpenText(filename))
            {
                richTextBox1.Text = sr.ReadToEnd();

                sr.Close();
            }
        }
        private string _filename;

        private void previewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TemplatePreview frm = new TemplatePreview();
            frm.htm = richTextBox1.Text;
            frm.Show();
        }

        private void TemplateDesigner_Load(object sender, EventArgs e)
        {
            // A missing or unreadable template file is swallowed here, leaving the box empty on
            // first run.
            try
            {
                using (StreamReader sr = File.OpenText(mtPath))
                {
                    richTextBox1.Text = sr.ReadToEnd();

                    sr.Close();
                }
            }
            catch { }
        }


    }
}
