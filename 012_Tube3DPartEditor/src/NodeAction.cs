/*
 * A node of the editor's feature tree: a display name, a selection flag that raises
 * PropertyChanged for bindings, child nodes, and the PropertyGroup the node edits.
 */
using PropertyViewData;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Bravevia.NcEditor.Localization;

namespace Tube3DPartEditor
{
    public class NodeAction : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Name raises no change notice, so bound views do not see a rename made after binding.
        /// </summary>
        public string Name { get; set; }
        private bool isSelected;
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public ObservableCollection<NodeAction> Children { get; set; } = new ObservableCollection<NodeAction>();
        public PropertyGroup NodeData { get;set;}

        public NodeAction()
        {
            // Nodes start with the localized part name; PartEditWindow later tells node kinds
            // apart only by comparing this text.
            this.Name = Localizer.LS("UI.Part3DEditor.Part", "零件");
            this.IsSelected = false;
        }
    }
}
