using System;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// Base of the basic-data pages (PBumen, PMember, PBaseC, PSupply, ...). A page is a user
    /// control placed inside a container of the main window; a page swaps itself for the next one
    /// by clearing its Parent's controls and adding the new page there, which it fills (no page sets
    /// a size of its own). TFormUtil.SetFormSetting
    /// colours a page and its controls from the settings file.
    /// </summary>
    public partial class PBase : UserControl
    {
        public PBase()
        {
            InitializeComponent();
        }
    }
}
