/*
 * Holds one row of the category picker. Only Selected raises a change notice, so a checkbox bound
 * to it updates; Name and Id are plain properties.
 */
using WhoCalls.UITools;

namespace WhoCalls
{
    using PortableLogic.Tools;
    
    internal class SpamCategorySelectionViewModel : NotificationObject
    {
        private bool _selected;

        public bool Selected
        {
            get { return _selected; }

            set
            {
                _selected = value;
                // The notice carries the property name, so bound views refresh only this value.
                NotifyPropertyChanged(nameof(Selected));
            }
        }

        public string Name { get; set; }

        /// <summary>
        /// Category Id
        /// </summary>
        public int Id { get; set; }
    }
}
