namespace ریاضی_درس_اول.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class StartTests
    {
        [Fact]
        public void MainOpensTheLessonAndTheCalculator()
        {
            List<Type> open = new List<Type>();
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                foreach (Form shown in Application.OpenForms.Cast<Form>().ToList())
                {
                    open.Add(shown.GetType());
                    shown.Close();
                }
            };
            timer.Start();
            typeof(form2tabii).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
            Assert.Contains(typeof(form2tabii), open);
            Assert.Contains(typeof(Form5), open);
        }
    }
}
