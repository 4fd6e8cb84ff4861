/*
 * Runs the program's entry point and checks that its first open form is a Form1 with a background,
 * then checks that every static non-public Bitmap property on the resources type returns a value.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Textify_.Tests
{
    [TestFixture]
    public class ProgramTests
    {
        [Test, RequiresSTA]
        public void StartShowsMainWindowWithItsBackground()
        {
            Form shown = null;
            EventHandler closeWhenShown = (s, e) =>
            {
                // Idle fires once the message loop is running, so closing the first open form here
                // lets the entry point return.
                if (shown == null && Application.OpenForms.Count > 0)
                {
                    shown = Application.OpenForms[0];
                    shown.Close();
                }
            };
            Application.Idle += closeWhenShown;
            try
            {
                // Null arguments fit only an entry point that takes no parameters.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                // Removing the handler in finally keeps this static Idle subscription from firing
                // in later tests.
                Application.Idle -= closeWhenShown;
            }
            Assert.IsInstanceOf<Form1>(shown);
            Assert.IsNotNull(shown.BackgroundImage);
        }

        [Test]
        public void EveryResourcePropertyReturnsItsBitmap()
        {
            Type resources = typeof(Form1).Assembly.GetType("Textify_.Properties.Resources", true);
            int bitmaps = 0;
            foreach (PropertyInfo property in resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (property.PropertyType != typeof(Bitmap))
                    continue;
                bitmaps++;
                Assert.IsNotNull(property.GetValue(null, null), property.Name);
            }
            // Makes the test fail if no Bitmap property is found.
            Assert.Greater(bitmaps, 0);
        }
    }
}
