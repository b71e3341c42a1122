/*
 * Implements ICommand over two optional delegates: CanExecute returns CanExecuteDelegate's answer,
 * or true when none is set, and Execute calls ExecuteDelegate or does nothing.
 */
using System;
using System.Windows.Input;

namespace RENVAREX.MenuControls
{
    public class SimpleCommand : ICommand
    {
        #region ICommand Members
        public Predicate<object> CanExecuteDelegate { get; set; }
        public Action<object> ExecuteDelegate { get; set; }

        public bool CanExecute(object parameter)
        {
            if (CanExecuteDelegate != null)
                return CanExecuteDelegate(parameter);
            return true; // if there is no can execute default to true
        }

        /// <summary>
        /// Empty accessors discard subscribers, so this event never fires and listeners get no
        /// prompt to call CanExecute again.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public void Execute(object parameter)
        {
            if (ExecuteDelegate != null)
                ExecuteDelegate(parameter);
        }
        #endregion
    }

}
