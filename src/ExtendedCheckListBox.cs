/*
 * A CheckedListBox that reports ItemHeight two more than the base value.
 */
namespace UltraAlraniaMeter
{
    using System.Windows.Forms;
    using UltraAlraniaMeter.Properties;



    public class ExtendedCheckListBox : CheckedListBox
    {
        public ExtendedCheckListBox()
        {
        }


        public override int ItemHeight
        {
            get
            {
                return base.ItemHeight + 2;
            }
            set
            {
                // The value is stored unchanged, so setting 10 and then reading gives 12.
                base.ItemHeight = value;
            }
        }
    }
}
