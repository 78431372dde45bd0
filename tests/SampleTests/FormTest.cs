using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControllerDevice;
using Xunit;

// Mono's Windows Forms is not thread-safe: one form at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SampleTests
{
    /// <summary>
    /// Drives a sample program's real form through its own controls against a fresh device
    /// stand-in on a free loopback port.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly Device device = new Device(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tags.txt"));
        protected readonly int port;
        protected Form form;

        protected FormTest()
        {
            port = device.Listen(0);
        }

        protected void Show(Form sample)
        {
            form = sample;
            // Mono's PerformClick does nothing on a form that was never shown.
            form.Show();
        }

        protected T Get<T>(string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        protected void Check(string name)
        {
            Get<RadioButton>(name).Checked = true;
        }

        protected string Click(string name)
        {
            Get<Button>(name).PerformClick();
            return Get<RichTextBox>("outputText").Text;
        }

        /// <summary>
        /// Clicks a read or write button with the start address and length entered; a write takes
        /// its hex bytes from the output box.
        /// </summary>
        protected string Transfer(string button, string start, string length, string data = null)
        {
            Set("startaddress", start);
            Set("length", length);
            if (data != null)
                Set("outputText", data);
            return Click(button);
        }

        /// <summary>
        /// Clicks a button that shows a message box and returns the box's caption, closing it from
        /// a timer that runs inside the box's modal loop.
        /// </summary>
        protected string MessageBoxCaption(string name)
        {
            string caption = null;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box != null)
                    {
                        caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                Get<Button>(name).PerformClick();
            }
            return caption;
        }

        /// <summary>
        /// Runs for each sample's form: both have these two buttons.
        /// </summary>
        [Fact]
        public void SupportAndDisclaimerShowTheirMessageBoxes()
        {
            Assert.Equal("Support", MessageBoxCaption("support"));
            Assert.Equal("Disclaimer of Liability", MessageBoxCaption("disclaimer"));
        }

        public virtual void Dispose()
        {
            form.Dispose();
            device.Stop();
        }
    }
}
