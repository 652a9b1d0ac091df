// Stand-in for the DLToolkit.Forms.Controls.FlowListView package (not served here): a ListView
// whose rows each hold FlowColumnCount cells made from FlowColumnTemplate; only the members that
// App1 uses. ItemAppearing gets a row, which is the list of the items in it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    public enum FlowColumnExpand
    {
        Proportional,
        Both
    }

    public class FlowListView : ListView
    {
        public static void Init()
        {
        }

        public static readonly BindableProperty FlowItemsSourceProperty = BindableProperty.Create(
            nameof(FlowItemsSource), typeof(IList), typeof(FlowListView), null, propertyChanged: Regroup);

        public static readonly BindableProperty FlowColumnCountProperty = BindableProperty.Create(
            nameof(FlowColumnCount), typeof(int), typeof(FlowListView), 1, propertyChanged: Regroup);

        public event EventHandler<ItemTappedEventArgs> FlowItemTapped;

        public FlowListView() : base(ListViewCachingStrategy.RetainElement)
        {
            ItemTemplate = new DataTemplate(() => new FlowRowCell(this));
        }

        public IList FlowItemsSource
        {
            get => (IList)GetValue(FlowItemsSourceProperty);
            set => SetValue(FlowItemsSourceProperty, value);
        }

        public int FlowColumnCount
        {
            get => (int)GetValue(FlowColumnCountProperty);
            set => SetValue(FlowColumnCountProperty, value);
        }

        public DataTemplate FlowColumnTemplate { get; set; }
        /// <summary>
        /// Nothing in this stub reads FlowUseAbsoluteLayoutInternally or FlowColumnExpand, so cells
        /// are just stacked side by side. The package uses these settings to lay out a row's cells.
        /// </summary>
        public bool FlowUseAbsoluteLayoutInternally { get; set; }
        public Color FlowRowBackgroundColor { get; set; }
        public FlowColumnExpand FlowColumnExpand { get; set; }

        /// <summary>
        /// Rows are rebuilt only when FlowItemsSource or FlowColumnCount is set, so items later
        /// added to or removed from the same collection never show. The package follows such
        /// collection changes.
        /// </summary>
        static void Regroup(BindableObject bindable, object oldValue, object newValue)
        {
            var list = (FlowListView)bindable;
            var items = list.FlowItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var columns = Math.Max(1, list.FlowColumnCount);
            list.ItemsSource = Enumerable.Range(0, (items.Count + columns - 1) / columns)
                .Select(row => items.Skip(row * columns).Take(columns).ToList()).ToList();
        }

        class FlowRowCell : ViewCell
        {
            readonly FlowListView list;

            public FlowRowCell(FlowListView list)
            {
                this.list = list;
            }

            protected override void OnBindingContextChanged()
            {
                base.OnBindingContextChanged();
                var row = new StackLayout { Orientation = StackOrientation.Horizontal, BackgroundColor = list.FlowRowBackgroundColor };
                foreach (var item in (IEnumerable)BindingContext ?? new object[0])
                {
                    var cell = (View)list.FlowColumnTemplate.CreateContent();
                    cell.BindingContext = item;
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (s, e) => list.FlowItemTapped?.Invoke(list, new ItemTappedEventArgs(null, item));
                    cell.GestureRecognizers.Add(tap);
                    row.Children.Add(cell);
                }
                View = row;
            }
        }
    }
}
