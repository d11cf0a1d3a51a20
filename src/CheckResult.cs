using System.Windows.Forms;

namespace IFTTTUI
{
    /// <summary>
    /// The fix suggestion of UserStudy: the checker of one question. Step 1 (c1) is a check, step 2
    /// (c2) an automatic fix; a step confirmed before stays confirmed.
    /// </summary>
    public class CheckResult : CheckView2
    {
        public bool c1 = false;
        public bool c2 = false;

        public CheckResult(int p) : base(p)
        {
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            c1 = c1 || check_num > 0;
            c2 = c2 || fix_num > 0;
            base.OnFormClosed(e);
        }
    }
}
