/*
 * Main window, whose constructor applies the designer-generated layout and background image.
 */
using System;
using System.Windows.Forms;

namespace Textify_
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
