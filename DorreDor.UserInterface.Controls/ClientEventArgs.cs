/*
 * Carries a client-list notification: the action performed and, with the two-argument constructor,
 * the column filter involved. The one-argument constructor leaves FilterDataColumn at its type's
 * default. Neither value can change after construction.
 */
using System;

namespace DorreDor.UserInterface.Controls 
{
    public class ClientEventArgs:System.EventArgs
    {
        private ClientAction _clientAction;

        private ClientColumnFilter _filterDataColumn;

        public ClientEventArgs(ClientAction clientAction)
        {
            _clientAction = clientAction;
        }

        public ClientEventArgs(ClientAction clientAction, ClientColumnFilter filterDataColumn)
        {
            _clientAction = clientAction;

            _filterDataColumn = filterDataColumn;
        }

        public ClientAction ClientAction
        {
            get
            {
                return _clientAction;
            }
        }

        public ClientColumnFilter FilterDataColumn
        {
            get
            {
                return _filterDataColumn;
            }
        }
    }
}
