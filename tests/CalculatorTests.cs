[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ریاضی_درس_اول.Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class CalculatorTests : IDisposable
    {
        private readonly Form5 form = new Form5();

        public CalculatorTests()
        {
            this.form.Show();
        }

        private Control Box => this.form.Controls["textBox1"];

        public void Dispose()
        {
            this.form.Dispose();
        }

        // Presses the keys the user sees with these labels.
        private void Press(params string[] keys)
        {
            foreach (string key in keys)
            {
                this.form.Controls.OfType<Button>().Single(b => b.Text == key).PerformClick();
            }
        }

        [Fact]
        public void DigitKeysAppendUpToSixteenCharacters()
        {
            this.Press("1", "00", ".", "5");
            Assert.Equal("100.5", this.Box.Text);
            this.Press(Enumerable.Repeat("9", 11).ToArray());
            Assert.Equal("100.599999999999", this.Box.Text);

            string shown = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "خطا");
                if (box != null)
                {
                    timer.Stop();
                    shown = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            this.Press("7");
            timer.Dispose();
            Assert.Equal("خطا", shown);
            Assert.Equal("100.599999999999", this.Box.Text);
        }

        [Theory]
        [InlineData("7", "+", "5", "12")]
        [InlineData("7", "-", "5", "2")]
        [InlineData("6", "*", "5", "30")]
        [InlineData("7", "/", "2", "3.5")]
        [InlineData("2", "x^y", "10", "1024")]
        [InlineData("7", "Mod", "5", "2")]
        [InlineData("8", "log x y", "2", "3")]
        public void OperatorThenEqualsCombinesBothOperands(string first, string key, string second, string expected)
        {
            this.Box.Text = first;
            this.Press(key);
            Assert.Equal("", this.Box.Text);
            this.Box.Text = second;
            this.Press("=");
            Assert.Equal(expected, this.Box.Text);
        }

        [Fact]
        public void UnparsableTextLeavesTheBoxAndThePendingOperation()
        {
            this.Box.Text = "7";
            this.Press("+", "=");
            Assert.Equal("", this.Box.Text);
            this.Press("1", ".", ".", "sin", "*", "=");
            Assert.Equal("1..", this.Box.Text);
            this.Box.Text = "5";
            this.Press("=");
            Assert.Equal("12", this.Box.Text);
        }

        [Theory]
        [InlineData("90", "sin", "0.893996663600558")]
        [InlineData("0", "cos", "1")]
        [InlineData("1", "tan", "1.5574077246549")]
        [InlineData("16", "sqrt", "4")]
        [InlineData("abc", "sqrt", "abc")]
        [InlineData("3", "x^2", "9")]
        [InlineData("2", "x^3", "8")]
        [InlineData("4", "1/x", "0.25")]
        [InlineData("50", "%", "25")]
        [InlineData("5", "n!", "120")]
        [InlineData("3000000000", "n!", "Infinity")]
        [InlineData("3", "10^x", "1000")]
        [InlineData("1000", "log10", "3")]
        [InlineData("", "pi", "3.141592")]
        public void FunctionKeysReplaceTheValue(string input, string key, string expected)
        {
            this.Box.Text = input;
            this.Press(key);
            Assert.Equal(expected, this.Box.Text);
        }

        [Fact]
        public void BackspaceRemovesTheLastCharacterAndAcClears()
        {
            this.Press("1", "2", "Backspace");
            Assert.Equal("1", this.Box.Text);
            this.Press("Backspace", "Backspace");
            Assert.Equal("", this.Box.Text);
            this.Press("3", "AC");
            Assert.Equal("", this.Box.Text);
        }

        [Fact]
        public void ExitButtonShowsItsImageAndClosesTheCalculator()
        {
            Button exit = (Button)this.form.Controls["button1"];
            Assert.NotNull(exit.BackgroundImage);
            exit.PerformClick();
            Assert.True(this.form.IsDisposed);
        }
    }
}
