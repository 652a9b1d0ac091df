// Stand-in for the Rg.Plugins.Popup package (not served here): the popup stack that the
// platform shows above the current page.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation
    {
        public static PopupNavigation Instance { get; } = new PopupNavigation();

        readonly List<PopupPage> stack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => stack;

        /// <summary>Raised after a popup is put on the stack or taken from it, for the platform.</summary>
        public event EventHandler<PopupPage> Pushed, Popped;

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            stack.Add(page);
            Pushed?.Invoke(this, page);
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            if (stack.Count == 0)
                throw new IndexOutOfRangeException("No Page in PopupStack");
            var page = stack[stack.Count - 1];
            stack.RemoveAt(stack.Count - 1);
            Popped?.Invoke(this, page);
            return Task.CompletedTask;
        }

        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (!stack.Remove(page))
                throw new InvalidOperationException("The page is not in the PopupStack");
            Popped?.Invoke(this, page);
            return Task.CompletedTask;
        }
    }
}
