using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace EnduraAPI.Helpers
{
    /// <summary>
    /// A ListView whose rows are sorted by the column whose header is clicked; a second click on
    /// the same header reverses the order. A column with a DisplayMemberBinding sorts by that
    /// path; a template column sorts by the row's text property named after the header's first
    /// word ("Camera Status" sorts by CameraSort).
    /// </summary>
    public class SortableListView : ListView
    {
        GridViewColumnHeader lastHeader;
        ListSortDirection lastDirection = ListSortDirection.Ascending;

        public SortableListView()
        {
            AddHandler(GridViewColumnHeader.ClickEvent, new RoutedEventHandler(HeaderClicked));
        }

        void HeaderClicked(object sender, RoutedEventArgs e)
        {
            var header = e.OriginalSource as GridViewColumnHeader;
            if (header == null || header.Column == null || ItemsSource == null)
            {
                return;
            }

            string path;
            var binding = header.Column.DisplayMemberBinding as Binding;
            if (binding != null)
            {
                path = binding.Path.Path;
            }
            else
            {
                path = header.Column.Header.ToString().Split(' ')[0] + "Sort";
            }

            var direction = header == lastHeader && lastDirection == ListSortDirection.Ascending
                ? ListSortDirection.Descending
                : ListSortDirection.Ascending;

            ICollectionView view = CollectionViewSource.GetDefaultView(ItemsSource);
            view.SortDescriptions.Clear();
            view.SortDescriptions.Add(new SortDescription(path, direction));

            lastHeader = header;
            lastDirection = direction;
        }
    }
}
