/*
 * Reuses the EXCH path dialog unchanged and changes only its name and its caption, which becomes
 * Show.
 */
namespace SDConfig_Builder
{
    public class SHOW : EXCH
    {
        public SHOW(string folder)
            : base(folder)
        {
            this.Name = "SHOW";
            this.Text = "Show";
        }
    }
}
