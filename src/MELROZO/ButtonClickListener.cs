/*
 * Carries account button presses from list rows to subscribers. detailClick and historyClick wrap
 * the account name and type in AccountButtonClickArgs and raise onDetailClick or onHistoryClick.
 * They do nothing when no handler is attached.
 */
using System;
namespace MELROZO
{
    public class AccountButtonClickArgs : EventArgs
    {
        public AccountButtonClickArgs(string name, string accountType = null)
        {
            this.name = name;
            this.accountType = accountType;
        }
        public string accountType { get; private set; }
        public string name { get; private set; }
    }

    public class ButtonClickListener : IButtonClickListener
    {

        public ButtonClickListener()
        {
        }
        // event
        public event EventHandler onDetailClick;
        /// <summary>
        /// Both events are typed as plain EventHandler, so handlers must cast the EventArgs to
        /// AccountButtonClickArgs to read name and accountType.
        /// </summary>
        public event EventHandler onHistoryClick;

        public void detailClick(string name, string accountType)
        {
            if (onDetailClick != null) {
                AccountButtonClickArgs args = new AccountButtonClickArgs(name, accountType);
                onDetailClick(this, args);
            }
        }

        public void historyClick(string name, string accountType)
        {
            if (onHistoryClick != null) {
                AccountButtonClickArgs args = new AccountButtonClickArgs(name, accountType);
                onHistoryClick(this, args);
            }
        }
    }
}
