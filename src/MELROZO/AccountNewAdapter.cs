/*
 * Feeds an expandable list of account sections. Each SectionDTO in the list is one group, showing
 * its header with an up or down chevron, and each OBAccountSummaryData in its data list is one
 * child row. GetChildView fills a recycled or newly inflated row, choosing the balance caption,
 * the value and whether the deposit button shows from the section's AccountType, and it colours
 * negative or unparseable amounts red. Detail and history button presses go to the optional
 * buttonListener, with the account number and type read back from view tags that each bind writes.
 * The list is indexed directly, so every position passed in must lie within it.
 */
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Daimajia.Swipe.Interfaces;
using MELROZO;
using System;
using Android.OS;
using Corp_RabbitMQ;
using Android.Content;

namespace MELROZO
{
    public partial class AccountNewAdapter : BaseExpandableListAdapter, ISwipeAdapterInterface
    {
        /// <summary>
        /// Stored as given, not copied, so every count and lookup here reads the caller's list as
        /// it is at that moment.
        /// </summary>
        protected List<SectionDTO> list { get; set; }
        /// <summary>
        /// Optional: the row buttons check it for null at click time, so it can be set or replaced
        /// after rows already exist.
        /// </summary>
        public ButtonClickListener buttonListener { get; set; }

        public AccountNewAdapter (List<SectionDTO> data)
        {
            this.list = data;
        }

        public override int GroupCount
        {
            get
            {
                return this.list.Count;
            }
        }

        public override bool HasStableIds
        {
            get
            {
                return true;
            }
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            // Lookup of children as Java objects is not supported and throws; typed access goes
            // through GetChildItem instead.
            throw new NotSupportedException();
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Child ids are only unique within a group, because the first child of every group
            // gets id 0.
            return childPosition;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return this.list[groupPosition].data.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            SectionDTO section = this.list[groupPosition];
            OBAccountSummaryData account = this.list[groupPosition].data[childPosition];
            
            // Only freshly inflated rows get click handlers, and recycled rows keep the ones
            // attached when they were created. That is why the handlers read tags rather than
            // capturing the account.
            if (convertView == null)
            {
                convertView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.main_account_item_list_wo_swipe, null);
                Button detailButon = convertView.FindViewById<Button>(Resource.Id.buttonLayoutAccountDetail);
                Button historyButon = convertView.FindViewById<Button>(Resource.Id.buttonLayoutAccountHistory);
                // Reads ivIcon's tag (the account number) and tvAccountType's tag (the type) from
                // the captured row at click time, so a reused row reports whichever account was
                // bound to it last.
                detailButon.Click += (sender, e) => {
                    if (buttonListener != null)
                    {
                        buttonListener.detailClick(convertView.FindViewById<ImageView>(Resource.Id.ivIcon).Tag.ToString(), convertView.FindViewById<TextView>(Resource.Id.tvAccountType).Tag.ToString());
                    }
                };
                historyButon.Click += (sender, e) => {
                    if (buttonListener != null)
                    {
                        buttonListener.historyClick(convertView.FindViewById<ImageView>(Resource.Id.ivIcon).Tag.ToString(), convertView.FindViewById<TextView>(Resource.Id.tvAccountType).Tag.ToString());
                    }
                };
            }

            Com.Daimajia.Swipe.SwipeLayout sw = convertView.FindViewById<Com.Daimajia.Swipe.SwipeLayout>(Resource.Id.swipeLayout1);

            // A recycled row may still be swiped open from the account it showed before, and
            // closing it puts the newly bound account's row in its rest state.
            if (sw.OpenStatus == Com.Daimajia.Swipe.SwipeLayout.Status.Open)
            {
                sw.Close();
            }
            convertView.FindViewById<TextView>(Resource.Id.tvAccountNumber).Text = string.Format("{0} {1}", account.accountCurrency, account.accountNumberDisplay);
            convertView.FindViewById<TextView>(Resource.Id.tvAccountName).Text = account.accountName;
            convertView.FindViewById<ImageView>(Resource.Id.ivIcon).Tag = account.accountNumber;
            // Prefers the type description and falls back to the raw accountType when accTypeDesc
            // is null.
            convertView.FindViewById<TextView>(Resource.Id.tvAccountType).Tag = account.accTypeDesc ?? account.accountType;

            // An AccountType not listed below leaves the caption, value, colour and deposit button
            // as the reused view last had them.
            switch (section.AccountType) {
                case CorporateAccountSummaryActivityNew_v2.AccountType.SAVINGS:
                case CorporateAccountSummaryActivityNew_v2.AccountType.CURRENT_ACCOUNT:
                    convertView.FindViewById<TextView>(Resource.Id.TVlbCountLabel).Text = GetBalanceCaption();
                    convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).Text = MFormatter.CurrencyFormatLabel(account.availableBalanceCCY, account.availableBalance);
                    // Each case sets this visibility explicitly, because a reused row may come
                    // from a section where the button was hidden.
                    convertView.FindViewById<Button>(Resource.Id.buttonLayoutAccountDeposit).Visibility = ViewStates.Visible;
                    if (account.availableBalance != null) {
                        try {
                            // Everything but digits, dots and minus signs is stripped before
                            // parsing. For example, "-1,234.50 USD" becomes "-1234.50", which is
                            // negative, so the text turns red, while "500.00" shows gray. Text
                            // that still fails to parse, such as an empty result, throws and lands
                            // in the red branch.
                            if (double.Parse(System.Text.RegularExpressions.Regex.Replace(account.availableBalance, "[^0-9.-]", "")) < 0) {
                                convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Red);
                            } else {
                                convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Gray);
                            }
                        } catch {
                            convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Red);
                        }

                    }
                    break;
                case CorporateAccountSummaryActivityNew_v2.AccountType.LOAN:
                    convertView.FindViewById<TextView>(Resource.Id.TVlbCountLabel).Text = GetOutstandingBalanceCaption();
                    // Loans show outstandingBalance, and its amount is read below, so
                    // outstandingBalance itself must not be null for loan rows.
                    convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).Text = DisplayUtil.GetAmountStringFromBalance(account.outstandingBalance);
                    convertView.FindViewById<Button>(Resource.Id.buttonLayoutAccountDeposit).Visibility = ViewStates.Gone;
                    if (account.outstandingBalance.amount != null) {
                        try {
                            if (double.Parse(System.Text.RegularExpressions.Regex.Replace(account.outstandingBalance.amount, "[^0-9.-]", "")) < 0) {
                                convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Red);
                            } else {
                                convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Gray);
                            }
                        } catch {
                            convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Red);
                        }
                    }
                    break;
                case CorporateAccountSummaryActivityNew_v2.AccountType.FIXED_DEPOSIT:
                    convertView.FindViewById<TextView>(Resource.Id.TVlbCountLabel).Text = GetDepositBalanceCaption();
                    // Fixed deposits show groupBalance and hide the deposit button, using the same
                    // red or gray rule on its amount; groupBalance must be non-null here.
                    convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).Text = DisplayUtil.GetAmountStringFromBalance(account.groupBalance);
                    convertView.FindViewById<Button>(Resource.Id.buttonLayoutAccountDeposit).Visibility = ViewStates.Gone;
                    if (account.groupBalance.amount != null) {
                        try {
                            if (double.Parse(System.Text.RegularExpressions.Regex.Replace(account.groupBalance.amount, "[^0-9.-]", "")) < 0) {
                                convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Red);
                            } else {
                                convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Gray);
                            }
                        } catch {
                            convertView.FindViewById<TextView>(Resource.Id.TVlbValueLbel).SetTextColor(Color.Red);
                        }
                    }
                    break;
            }

            return convertView;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Typed counterpart to GetGroup, which throws; callers get the SectionDTO directly from
        /// here.
        /// </summary>
        public SectionDTO GetGroupItem(int groupPosition)
        {
            return this.list[groupPosition];
        }

        public OBAccountSummaryData GetChildItem(int groupPosition, int childPosition)
        {
            // Typed counterpart to GetChild, returning the account object for a row by its group
            // and child position.
            return this.list[groupPosition].data[childPosition];
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                convertView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.main_account_item_list_header, null);
            }

            // Swapping the chevron on every bind keeps a reused header matching the expanded state
            // of the group it now shows.
            if (isExpanded)
            {
                convertView.FindViewById<ImageView>(Resource.Id.ivArrow).SetImageResource(Resource.Drawable.acc_chevron_up);
            }
            else
            {
                convertView.FindViewById<ImageView>(Resource.Id.ivArrow).SetImageResource(Resource.Drawable.acc_chevron_down);
            }

            convertView.FindViewById<TextView>(Resource.Id.tvHeader).Text = this.list[groupPosition].sectionHeader;
            LinearLayout.LayoutParams layout = (LinearLayout.LayoutParams)convertView.FindViewById<LinearLayout>(Resource.Id.contentHolder).LayoutParameters;
            // Every group except the first gets a 15 dp gap above it, converted to pixels for the
            // screen density; at density 2.0 that is 30 px. The first group is set to 0 explicitly
            // because a reused header may still carry a later group's margin.
            if (groupPosition != 0)
            {
                layout.TopMargin = (int)Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, 15, parent.Context.Resources.DisplayMetrics);
            }
            else
            {
                layout.TopMargin = 0;
            }
            return convertView;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public int GetSwipeLayoutResourceId(int p0)
        {
            // Every position reports the same swipe layout id, since all child rows are inflated
            // from one layout.
            return Resource.Id.swipeLayout1;
        }
    }
}
