// Part of the headless host that stands in for the phone platform (not rebuilt): it creates the
// app and starts it, shows pages and popups as they come and go, answers alerts, and carries out a
// person's touches, given as the commands show, tap, type, pick, scroll and back.
using System;
using System.Collections.Generic;
using System.Linq;
using App1;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace HeadlessHost
{
    public class Host
    {
        static readonly object alerts = new object();
        static readonly Dictionary<string, string> iconNames = typeof(App1.Helpers.Icons).GetFields()
            .GroupBy(f => (string)f.GetValue(null)).ToDictionary(g => g.Key, g => g.First().Name);

        public App App { get; }

        NavigationPage Navigation => (NavigationPage)App.MainPage;

        /// <summary>The top popup, else the page on top of the navigation stack.</summary>
        public Page Top => (Page)PopupNavigation.Instance.PopupStack.LastOrDefault() ?? Navigation.CurrentPage;

        static Host()
        {
            var platform = new HeadlessPlatform();
            Device.PlatformServices = platform;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
            // Alerts are answered at once, with Accept when the alert has one and otherwise
            // Cancel; on a phone the alert waits for the user's choice.
            MessagingCenter.Subscribe<Page, AlertArguments>(alerts, Page.AlertSignalName, (page, alert) =>
            {
                var button = alert.Accept ?? alert.Cancel;
                Console.WriteLine($"alert: {alert.Title}: {alert.Message} [{button}]");
                alert.SetResult(alert.Accept != null);
            });
            PopupNavigation.Instance.Pushed += (s, popup) => Shown(popup, "popup: ");
            PopupNavigation.Instance.Popped += (s, popup) =>
            {
                Console.WriteLine("popup closed: " + popup.GetType().Name);
                popup.SendDisappearing();
            };
        }

        /// <summary>Points the app at the server, then creates App and starts it.</summary>
        public Host(string server)
        {
            if (server != null)
            {
                server = server.TrimEnd('/') + "/";
                App1.Helpers.Settings.ServerUrl = App1.Helpers.Settings.JobsUploadUrl =
                    App1.Helpers.Settings.FilesUrl = server;
                App1.Helpers.Settings.ChatServerUrl = server.TrimEnd('/');
            }
            while (PopupNavigation.Instance.PopupStack.Count > 0)
                PopupNavigation.Instance.PopAsync();
            App = new App();
            App.DescendantAdded += (s, e) => Enable(e.Element);
            Navigation.Pushed += (s, e) =>
            {
                var stack = Navigation.Navigation.NavigationStack;
                stack[stack.Count - 2].SendDisappearing();
                Shown(e.Page, "page: ");
            };
            Navigation.Popped += (s, e) =>
            {
                e.Page.SendDisappearing();
                Shown(Navigation.CurrentPage, "page: ");
            };
            Enable(Navigation);
            Shown(Navigation, "page: ");
            App.SendStart();
        }

        static void Shown(Page page, string what)
        {
            Console.WriteLine(what + (page is NavigationPage nav ? nav.CurrentPage : page).GetType().Name);
            Enable(page);
            page.DescendantAdded += (s, e) => Enable(e.Element);
            page.SendAppearing();
        }

        /// <summary>Does the renderer's part: pages can show alerts, and a scroll finishes.</summary>
        static void Enable(Element element)
        {
            if (element is Page page)
                page.IsPlatformEnabled = true;
            if (element is ScrollView scroll)
                scroll.ScrollToRequested += (s, e) => MainLoop.Current.Post(_ => ((IScrollViewController)scroll).SendScrollFinished(), null);
            foreach (var child in ((IElementController)element).LogicalChildren)
                Enable(child);
        }

        /// <summary>Carries out one command line and returns what it has to say.</summary>
        public string Execute(string line)
        {
            var space = line.IndexOf(' ');
            var verb = space < 0 ? line.Trim() : line.Substring(0, space);
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            var pair = rest.Split(new[] { " = " }, 2, StringSplitOptions.None);
            switch (verb)
            {
                case "show": return Show();
                case "tap": return Tap(rest);
                case "type" when pair.Length == 2: return Type(pair[0].Trim(), pair[1]);
                case "pick" when pair.Length == 2: return Pick(pair[0].Trim(), pair[1].Trim());
                case "scroll": return Scroll();
                case "back": return Back();
                default: return "commands: show, tap TEXT, type HINT = TEXT, pick TITLE = ITEM, scroll, back, quit";
            }
        }

        class Seen
        {
            public Element Element;
            public string Text, Display;
            public ListView List;
            public int Row = -1;
        }

        /// <summary>The visible elements under root, in order, list rows included.</summary>
        static IEnumerable<Seen> Visible(Element root, ListView list = null, int row = -1)
        {
            if (root is VisualElement visual && !visual.IsVisible)
                yield break;
            var seen = new Seen { Element = root, List = list, Row = row };
            switch (root)
            {
                case Button button:
                    seen.Text = button.Text;
                    seen.Display = "[" + button.Text + "]";
                    break;
                case ImageButton image:
                    seen.Text = (image.Source as FileImageSource)?.File;
                    seen.Display = "[" + seen.Text + "]";
                    break;
                case Label label when !string.IsNullOrWhiteSpace(label.Text):
                    seen.Text = iconNames.TryGetValue(label.Text, out var icon) ? icon : label.Text;
                    seen.Display = seen.Text == label.Text ? label.Text : "(" + seen.Text + ")";
                    break;
                case InputView input:
                    seen.Display = "<" + input.Placeholder + ": " + input.Text + ">";
                    break;
                case Picker picker:
                    seen.Display = "{" + picker.Title + ": " + picker.SelectedItem + "}";
                    break;
            }
            yield return seen;
            if (root is ListView listView)
            {
                var children = new List<Seen>();
                if (listView.Header is Element header)
                    children.AddRange(Visible(header));
                var cells = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
                for (var i = 0; i < cells.Count; i++)
                {
                    var cell = cells[i];
                    if (cell is ViewCell viewCell && viewCell.View != null)
                        children.AddRange(Visible(viewCell.View, listView, i));
                }
                if (listView.Footer is Element footer)
                    children.AddRange(Visible(footer));
                foreach (var child in children)
                    yield return child;
                yield break;
            }
            foreach (var child in ((IElementController)root).LogicalChildren)
                foreach (var inner in Visible(child, list, row))
                    yield return inner;
        }

        /// <summary>The visible texts of the top popup or page, one a line; a list row on one line.</summary>
        public string Show()
        {
            var lines = new List<string>();
            Seen lastRow = null;
            foreach (var seen in Visible(Top).Where(s => s.Display != null))
            {
                if (seen.List != null && lastRow != null && seen.List == lastRow.List && seen.Row == lastRow.Row)
                    lines[lines.Count - 1] += " | " + seen.Display;
                else
                    lines.Add((seen.List != null ? "* " : "") + seen.Display);
                lastRow = seen.List != null ? seen : null;
            }
            return string.Join(Environment.NewLine, lines);
        }

        string Tap(string text)
        {
            var visible = Visible(Top).ToList();
            var seen = visible.Where(s => s.Text != null).ToList();
            var hit = seen.FirstOrDefault(s => s.Text.Trim() == text) ?? seen.FirstOrDefault(s => s.Text.Contains(text));
            var named = Top.FindByName(text);
            var target = hit?.Element ?? visible.Select(s => s.Element).FirstOrDefault(e => e == named);
            switch (target)
            {
                case null:
                    return "nothing shows " + text;
                case Button button:
                    button.SendClicked();
                    return "";
                case ImageButton image:
                    image.SendClicked();
                    return "";
            }
            for (var element = target; element is View view; element = element.Parent)
            {
                var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (tap != null)
                {
                    tap.SendTapped(view);
                    return "";
                }
            }
            if (hit?.List != null)
            {
                hit.List.NotifyRowTapped(hit.Row, ((ITemplatedItemsView<Cell>)hit.List).TemplatedItems[hit.Row]);
                return "";
            }
            return "nothing happens";
        }

        string Type(string hint, string text)
        {
            var named = Top.FindByName(hint);
            var input = Visible(Top).Select(s => s.Element).OfType<InputView>()
                .FirstOrDefault(i => i.Placeholder?.Trim() == hint || i == named);
            if (input == null)
                return "no entry " + hint;
            var controller = (IElementController)input;
            // Focus, one text assignment, then unfocus: the whole text arrives as a single change,
            // whereas a phone keyboard changes the text one keystroke at a time.
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            input.Text = text;
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            return "";
        }

        string Pick(string title, string item)
        {
            var picker = Visible(Top).Select(s => s.Element).OfType<Picker>().FirstOrDefault(p => p.Title?.Trim() == title);
            if (picker == null || !picker.Items.Contains(item))
                return "no choice " + item + " in " + title;
            // The choice is set directly, with no dialog and no way to cancel, whereas a phone
            // first shows the list of items.
            picker.SelectedIndex = picker.Items.IndexOf(item);
            return "";
        }

        string Scroll()
        {
            var list = Visible(Top).Select(s => s.Element).OfType<ListView>()
                .FirstOrDefault(l => ((ITemplatedItemsView<Cell>)l).TemplatedItems.Count > 0);
            if (list == null)
                return "no list";
            var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            // Only the last cell gets ItemAppearing, as if the list jumped straight to its end;
            // scrolling on a phone raises it for each cell that comes into view.
            list.SendCellAppearing(cells[cells.Count - 1]);
            return "";
        }

        /// <summary>The back key: the page or popup may handle it, else it goes.</summary>
        string Back()
        {
            if (PopupNavigation.Instance.PopupStack.LastOrDefault() is PopupPage popup)
            {
                if (!popup.SendBackButtonPressed() && PopupNavigation.Instance.PopupStack.LastOrDefault() == popup)
                    PopupNavigation.Instance.PopAsync();
                return "";
            }
            // When nothing handles the back key, the closing is only reported and the app keeps
            // running, whereas on a phone the app actually closes.
            return Navigation.SendBackButtonPressed() ? "" : "the app closes";
        }
    }
}
