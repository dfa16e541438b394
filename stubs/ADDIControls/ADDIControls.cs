// Stand-in for the maker's ADDIControls library used by program 006: each control is the standard
// Windows Forms control with the Index property (the channel number) that the form sets and reads.
namespace ADDIControls
{
    public class AddiComboBox : System.Windows.Forms.ComboBox
    {
        public uint Index { get; set; }
    }

    public class AddiTextBox : System.Windows.Forms.TextBox
    {
        public uint Index { get; set; }
    }

    public class AddiCheckBox : System.Windows.Forms.CheckBox
    {
        public uint Index { get; set; }
    }
}
