/*
 * Builds a tree item whose header is a horizontal row of an icon, a text label and a hidden edit
 * box, and supports renaming in place. Rename swaps the label for the edit box. Pressing Enter or
 * leaving the box calls RenameFinished, which swaps them back, copies the typed text into both
 * controls through HeaderText and raises HeaderTextChanged. The image is kept in iconSource and
 * pushed to the Image whenever Icon is set or the item's selection changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace NestReport
{
    public class TreeViewWithIcons : TreeViewItem
    {
        private ImageSource iconSource;

        TextBlock textBlock;

        Image icon;

        TextBox textBox;

        public TreeViewWithIcons()
        {
            // Create the header for the tree view item.
            StackPanel stack = new StackPanel();
            stack.Orientation = Orientation.Horizontal;
            this.Header = stack;

            // Create the icon for the tree view item and define its properties.
            icon = new Image();
            icon.VerticalAlignment = VerticalAlignment.Center;
            icon.Margin = new Thickness(0, 0, 4, 0);
            // iconSource is still null here, so the item shows no image until Icon is assigned.
            icon.Source = iconSource;

            // Add the icon to the tree view item.
            stack.Children.Add(icon);

            // Create the text block label for the tree view item and define its properties.
            textBlock = new TextBlock();
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.Margin = new Thickness(0, 0, 0, 0);

            // Add the text block label to the tree view item.
            stack.Children.Add(textBlock);

            //添加编辑框
            textBox = new TextBox();
            // The edit box starts collapsed and only Rename makes it visible; RenameFinished uses
            // that visibility to tell whether an edit is in progress.
            textBox.Visibility = Visibility.Collapsed;
            textBox.VerticalAlignment = VerticalAlignment.Center;
            textBox.LostFocus += new RoutedEventHandler(TextBox_LostFocus);
            textBox.KeyDown += new System.Windows.Input.KeyEventHandler(TextBox_KeyDown);
            textBox.Loaded += new RoutedEventHandler(TextBox_Loaded);
            stack.Children.Add(textBox);
        }

        public ImageSource Icon
        {
            get { return iconSource; }
            set { iconSource = value; icon.Source = iconSource; }
        }

        public string HeaderText
        {
            // Reads the label, but the setter writes both controls so the edit box opens holding
            // the current name.
            get { return textBlock.Text; }
            set
            {
                textBox.Text = value;
                textBlock.Text = value; 
            }
        }

        protected override void OnUnselected(RoutedEventArgs args)
        {
            base.OnUnselected(args);
            // Selected and unselected states both show the same iconSource image.
            icon.Source = iconSource;
        }

        protected override void OnSelected(RoutedEventArgs args)
        {
            base.OnSelected(args);
            icon.Source = iconSource;
        }

        private void TextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                RenameFinished();
            }
        }
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            RenameFinished();
        }
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Whenever the box is loaded it takes focus and selects all its text, so typing
            // replaces the whole name.
            TextBox box = sender as TextBox;
            box.Focus();
            box.SelectAll();
        }

        public event Action<TreeViewWithIcons> HeaderTextChanged;

        public void Rename()
        {
            // Both controls are looked up again in the header panel. The depth-first search
            // returns the first match in child order (icon, label, edit box), so these resolve to
            // the label and edit box built in the constructor.
            textBox = this.FindVisualChild<TextBox>(this.Header as StackPanel);
            textBlock = this.FindVisualChild<TextBlock>(this.Header as StackPanel);
            textBox.Visibility = Visibility.Visible;
            textBlock.Visibility = Visibility.Collapsed;
            textBox.Focus();
            textBox.SelectAll();
        }

        public void RenameFinished()
        {
            // The visibility check means repeated calls, such as Enter followed by LostFocus,
            // update the header and raise HeaderTextChanged only once per rename.
            if (textBox.Visibility != Visibility.Collapsed)
            {
                textBox.Visibility = Visibility.Collapsed;
                textBlock.Visibility = Visibility.Visible;
                this.HeaderText = textBox.Text;
                this.HeaderTextChanged?.Invoke(this);
            }
        }

        /// <summary>
        /// 查找指定的类型的可视化子元素
        /// </summary>
        private childItem FindVisualChild<childItem>(DependencyObject obj) where childItem : DependencyObject
        {
            // Searches depth first: each child is tested, then its own subtree, before the next
            // sibling; null comes back when nothing in the subtree matches.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is childItem)
                {
                    return (childItem)child;
                }
                else
                {
                    childItem childOfChildren = FindVisualChild<childItem>(child);
                    if (childOfChildren != null)
                    {
                        return childOfChildren;
                    }
                }
            }
            return null;
        }


    }
}
