/*
 * String record for one current account, bound to list rows by AccountCurrentAdapter.
 */
using System;

namespace MELROZO
{
    public class AccountCurrentDto : Java.Lang.Object
    {
        public string accountnumber { get; set; }
        public string availablebalance { get; set; }
        public string localequivalentbalance { get; set; }
    }
}
