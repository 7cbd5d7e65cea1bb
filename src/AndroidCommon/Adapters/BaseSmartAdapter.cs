using System;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.SmartClasses;

namespace AndroidCommon.Adapters
{
    /// <summary>
    /// Base of the data grid adapters: keeps the page's activity and Scm and the selected row.
    /// Setting SelectedPosition redraws the rows and raises SelectedItemChanged with the row that
    /// was selected before as sender (-1 for none), so that row can be recoloured too.
    /// </summary>
    public abstract class BaseSmartAdapter : BaseAdapter
    {
        protected readonly SmartActivity activity;
        protected readonly SControlManager scm;

        private int selectedPosition = -1;

        public event EventHandler SelectedItemChanged;

        protected BaseSmartAdapter(SmartActivity activity, SControlManager scm)
        {
            this.activity = activity;
            this.scm = scm;
        }

        public int SelectedPosition
        {
            get { return selectedPosition; }
            set
            {
                int previousPosition = selectedPosition;
                selectedPosition = value;
                NotifyDataSetChanged();
                SelectedItemChanged?.Invoke(previousPosition, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The item of the selected row, or null when no row is selected.
        /// </summary>
        public abstract object GetSelectedItem();

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
    }
}
