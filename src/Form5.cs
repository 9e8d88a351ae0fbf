/*
 * Runs a calculator form that keeps a pending calculation in the fields a, op and result, with the
 * text box as its only display. Button handlers append their captions to the box. Binary-operator
 * handlers parse the box into a, clear it and record an op code, so the next number typed becomes
 * the second operand. The equals handler then parses that operand into b, combines a and b by op
 * and writes result back into the box. Unary handlers replace the box with a function of its
 * parsed value, and their empty catch blocks leave the box unchanged when parsing fails.
 */
namespace ریاضی_درس_اول
{
    using System;
    using System.Windows.Forms;

    public partial class Form5 : Form
    {
        /// <summary>
        /// First operand, captured by whichever binary-operator handler ran last; it stays set
        /// after =, so a repeated = reuses it.
        /// </summary>
        private double a;
        /// <summary>
        /// Second operand, filled only by the TryParse in bE_Click from whatever the box holds when
        /// = is pressed.
        /// </summary>
        private double b;
        private Button button29;
        private Button button30;
        private Button button31;
        private Button button32;
        private Button button28;
        private Button button27;
        private Button button26;
        private Button button25;
        private Button button24;
        private Button button23;
        private Button button22;
        private Button button18;
        private Button button19;
        private Button button20;
        private Button button21;
        private Button button17;
        private Button button1;
        private TextBox textBox1;
        private Button button16;
        private Button button15;
        private Button button3;
        private Button button7;
        private Button button11;
        private Button button12;
        private Button button13;
        private Button button14;
        private Button button10;
        private Button button6;
        private Button button8;
        private Button button9;
        private Button button2;
        private Button button4;
        private Button button5;
        private Button bE;
        private Button bAC;
        private Button b0;
        private double result;
        /// <summary>
        /// Pending operator code set by the operator handlers and never reset, so pressing = twice
        /// repeats the operation: with a = 2 and op 4, typing 3 then = shows 5, and = again parses
        /// 5 as b and shows 7.
        /// </summary>
        private int op;

        public Form5()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Appends the clicking button's caption to the box, so one handler can serve every key
        /// whose caption is the text to insert.
        /// </summary>
        private void digit_Click(object sender, EventArgs e)
        {
            // A box already holding 16 characters refuses further input, so this handler never
            // grows the box past 16 characters.
            if (textBox1.Text.Length > 15)
            {
                MessageBox.Show("بیشتر از 16 عدد مجاز نیست", "خطا");
            }
            else
            {
                Button button = sender as Button;
                textBox1.Text = textBox1.Text + button.Text;
            }
        }

        private void bAC_Click(object sender, EventArgs e)
        {
            // Only the box is cleared; a and op keep their values, so a pending operation still
            // applies to the next number entered followed by =.
            textBox1.Text = "";
        }

        private void bE_Click(object sender, EventArgs e)
        {
            // Empty or unparsable text, for example when = is pressed straight after an operator
            // clears the box, leaves the box and the pending operation as they are.
            if (!double.TryParse(textBox1.Text, out this.b))
            {
                return;
            }
            // The op codes are 1 divide, 2 multiply, 3 subtract, 4 add, 6 power, 7 modulo and 8
            // log. If no operator was pressed, op is 0, no case runs, and result shows its previous
            // value (0 at first).
            switch (this.op)
            {
                case 1:
                    this.result = this.a / this.b;
                    break;

                case 2:
                    this.result = this.a * this.b;
                    break;

                case 3:
                    this.result = this.a - this.b;
                    break;

                case 4:
                    this.result = this.a + this.b;
                    break;

                case 6:
                    this.result = Math.Pow(this.a, this.b);
                    break;

                case 7:
                    this.result = this.a % this.b;
                    break;

                case 8:
                    this.result = Math.Log(this.a, this.b);
                    break;
            }
            textBox1.Text = this.result.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                this.a = Convert.ToDouble(textBox1.Text);
                textBox1.Text = "";
                this.op = 3;
            }
            catch
            {
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            try
            {
                // Same capture as the subtraction handler, with op 2 selecting multiplication.
                this.a = Convert.ToDouble(textBox1.Text);
                textBox1.Text = "";
                this.op = 2;
            }
            catch
            {
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                // Same capture, with op 1 so that = computes a divided by b.
                this.a = Convert.ToDouble(textBox1.Text);
                textBox1.Text = "";
                this.op = 1;
            }
            catch
            {
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            try
            {
                // Same capture, with op 4 selecting addition.
                this.a = Convert.ToDouble(textBox1.Text);
                textBox1.Text = "";
                this.op = 4;
            }
            catch
            {
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            try
            {
                // Math.Sin reads its argument in radians, so entering 90 does not give 1.
                textBox1.Text = Math.Sin(double.Parse(textBox1.Text)).ToString();
            }
            catch
            {
            }
        }

        private void button18_Click(object sender, EventArgs e)
        {
            try
            {
                double x = Convert.ToDouble(textBox1.Text);
                textBox1.Text = (x * x).ToString();
            }
            catch
            {
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
            try
            {
                // Dividing doubles does not throw, so an input of 0 shows infinity instead of
                // reaching the catch.
                textBox1.Text = (1.0 / Convert.ToDouble(textBox1.Text)).ToString();
            }
            catch
            {
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative input yields NaN rather than an exception, so the box shows NaN's
                // text.
                textBox1.Text = Math.Sqrt(Convert.ToDouble(textBox1.Text)).ToString();
            }
            catch
            {
            }
        }

        private void button21_Click(object sender, EventArgs e)
        {
            try
            {
                // Parses the box twice and computes x / 100 * x, so 50 becomes 25 and 10 becomes
                // 1.
                textBox1.Text = (double.Parse(textBox1.Text) / 100.0 * double.Parse(textBox1.Text)).ToString();
            }
            catch
            {
            }
        }

        private void button22_Click(object sender, EventArgs e)
        {
            try
            {
                // Same capture, with op 7 so that = takes the remainder of a divided by b.
                this.a = Convert.ToDouble(textBox1.Text);
                textBox1.Text = "";
                this.op = 7;
            }
            catch
            {
            }
        }

        private void button23_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the sine handler, the argument is taken in radians.
                textBox1.Text = Math.Tan(double.Parse(textBox1.Text)).ToString();
            }
            catch
            {
            }
        }

        private void button24_Click(object sender, EventArgs e)
        {
            try
            {
                textBox1.Text = Math.Cos(double.Parse(textBox1.Text)).ToString();
            }
            catch
            {
            }
        }

        private void button25_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or non-numeric box throws here, and the catch leaves it untouched.
                double n = double.Parse(textBox1.Text);
                double factorial = 1.0;
                // The loop runs while i <= n, so 3.5 gives 6 and 0 or a negative number gives 1.
                // From 171 on, the double product becomes infinity, and the loop stops there.
                for (int i = 1; i <= n && !double.IsInfinity(factorial); i++)
                {
                    factorial *= i;
                }
                textBox1.Text = Convert.ToString(factorial);
            }
            catch
            {
            }
        }

        private void button26_Click(object sender, EventArgs e)
        {
            try
            {
                // Same capture, with op 6 so that = raises a to the power b.
                this.a = Convert.ToDouble(textBox1.Text);
                textBox1.Text = "";
                this.op = 6;
            }
            catch
            {
            }
        }

        private void button27_Click(object sender, EventArgs e)
        {
            // The check is needed because Remove(-1) on an empty string would throw, and this
            // handler has no try block.
            if (textBox1.Text.Length != 0)
            {
                textBox1.Text = textBox1.Text.Remove(textBox1.Text.Length - 1);
            }
        }

        private void button28_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises 10 to the entered value, so 3 becomes 1000 and -2 becomes 0.01.
                textBox1.Text = Convert.ToString(Math.Pow(10.0, double.Parse(textBox1.Text)));
            }
            catch
            {
            }
        }

        private void button29_Click(object sender, EventArgs e)
        {
            // Replaces the box contents with a fixed seven-digit approximation of pi, rather than
            // appending to them.
            textBox1.Text = "3.141592";
        }

        private void button30_Click(object sender, EventArgs e)
        {
            try
            {
                double x = Convert.ToDouble(textBox1.Text);
                // Cubes the value, so 2 becomes 8 and -3 becomes -27.
                textBox1.Text = (x * x * x).ToString();
            }
            catch
            {
            }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            try
            {
                // With op 8, = later computes Math.Log(a, b), the logarithm of a in base b, so 8,
                // this button, 2 and = show 3.
                this.a = Convert.ToDouble(textBox1.Text);
                textBox1.Text = "";
                this.op = 8;
            }
            catch
            {
            }
        }

        private void button32_Click(object sender, EventArgs e)
        {
            try
            {
                // Math.Log10 returns negative infinity for 0 and NaN for a negative number,
                // neither of which throws.
                textBox1.Text = Convert.ToString(Math.Log10(double.Parse(textBox1.Text)));
            }
            catch
            {
            }
        }
    }
}
