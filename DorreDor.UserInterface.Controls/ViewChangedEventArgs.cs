using System;

namespace DorreDor.UserInterface.Controls
{
    public class ViewChangedEventArgs : System.EventArgs
    {
        private ControlPanelView _view;

        /// <summary>
        /// The view is the section the user has just selected.
        /// </summary>
        public ViewChangedEventArgs(ControlPanelView view)
        {
            _view = view;
        }

        public ControlPanelView View
        {
            get
            {
                return _view;
            }
        }
    }
}
