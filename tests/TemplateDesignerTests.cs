using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CLM20.Tests
{
    public class TemplateDesignerTests
    {
        static void Call(Form form, string method, params object[] args)
        {
            // The handlers are private and found by name, so renaming one breaks this only at run
            // time.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        [Fact]
        public void PreviewShowsTheOpenedFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "clm20-template.html");
            File.WriteAllText(file, "<p>New post: {title}</p>");
            using (TemplateDesigner designer = new TemplateDesigner())
            {
                designer.Show();
                Call(designer, "LoadFile", file);
                Call(designer, "previewToolStripMenuItem_Click", designer, EventArgs.Empty);

                // Single fails if a preview from another test is still open.
                TemplatePreview preview = Application.OpenForms.OfType<TemplatePreview>().Single();
                Assert.Equal("<p>New post: {title}</p>", preview.htm);
                preview.Close();
            }
            // If an assert fails above, the temporary file is left behind.
            File.Delete(file);
        }
    }
}
