/*
 * Contract for showing a coloured text badge on a page's toolbar item.
 */
using Xamarin.Forms;

namespace App1.Provider
{
   public interface IToolbarItemBadgeService
    {
        void SetBadge(Page page, ToolbarItem item, string value, Color backgroundColor, Color textColor);
    }
}
