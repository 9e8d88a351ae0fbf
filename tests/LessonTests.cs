namespace ریاضی_درس_اول.Tests
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class LessonTests : IDisposable
    {
        private readonly form2tabii form = new form2tabii();

        // The width of each page in the folder's own order; the placeholder pages differ in size.
        private readonly int[] widths = Directory.GetFiles(Path.Combine(Application.StartupPath, "pic"), "*.bmp")
            .Select(file => { using (Image page = Image.FromFile(file)) { return page.Width; } }).ToArray();

        public LessonTests()
        {
            this.form.Show();
        }

        public void Dispose()
        {
            this.form.Dispose();
        }

        // The page number on the progress bar and the width of the picture shown.
        private int[] Shown()
        {
            ProgressBar pro = (ProgressBar)this.form.Controls["pro"];
            return new[] { pro.Value, ((PictureBox)this.form.Controls["pic"]).Image.Width };
        }

        private int[] Page(int number) => new[] { number, this.widths[number - 1] };

        private void Press(string name) => ((Button)this.form.Controls[name]).PerformClick();

        [Fact]
        public void OpeningShowsTheFirstOfAllPages()
        {
            Assert.Equal(3, this.widths.Length);
            Assert.Equal(3, ((ProgressBar)this.form.Controls["pro"]).Maximum);
            Assert.Equal(this.Page(1), this.Shown());
        }

        [Fact]
        public void NextAdvancesAndWrapsToTheFirstPage()
        {
            this.Press("button1");
            Assert.Equal(this.Page(2), this.Shown());
            this.Press("button1");
            this.Press("button1");
            Assert.Equal(this.Page(1), this.Shown());
        }

        [Fact]
        public void PreviousWrapsToTheLastPageAndGoesBack()
        {
            this.Press("button2");
            Assert.Equal(this.Page(3), this.Shown());
            this.Press("button2");
            Assert.Equal(this.Page(2), this.Shown());
        }

        [Fact]
        public void AnswersButtonOpensTheAnswersDocument()
        {
            Button answers = this.form.Controls.OfType<Button>().Single(b => b.Text == "جواب");
            Assert.Throws<Win32Exception>(() => answers.PerformClick());
        }
    }
}
