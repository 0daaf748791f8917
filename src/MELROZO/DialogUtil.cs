/*
 * Shows modal alert dialogs for an activity: one with a balance in an inflated layout, and one
 * with a title, a message and up to two buttons with callbacks. Each public method posts its work
 * to the activity's UI thread, so it can be called from any thread. Each builds its dialog through
 * one helper that picks the theme by Android version.
 */
using System;
using Corp_RabbitMQ;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    public static class DialogUtil
    {
        public static void AccountBalanceDialog(Activity context, OBAmount availableBalance )
        {
            context.RunOnUiThread(() =>
            {

                View dialogView = context.LayoutInflater.Inflate(Resource.Layout.availableBalance_alert, null);
                // SetView returns the same builder, so Create below includes both the inflated
                // view and the OK button.
                AlertDialog.Builder dialog = DialogUtil.getAlertDialogBuilder(context);
                AlertDialog.Builder dialogBuilder = dialog.SetView(dialogView);
                
                  dialogBuilder.SetPositiveButton("OK", delegate { });                                                                          //positive action on the dialogue basically telling the dialogue what to do when user clicks the button
               
                var validationTextView = dialogView.FindViewById<TextView>(Resource.Id.dialogue_balance_message);                          //get dialogue text message in view
                validationTextView.Text = DisplayUtil.GetAmountStringFromBalance(availableBalance);
                var alert = dialog.Create();

                // Taps outside are ignored, and OK closes the dialog because Android dismisses an
                // alert after one of its buttons is clicked.
                alert.SetCanceledOnTouchOutside(false);
                alert.Show();
            });
        }

        #region Methods
        public static void ValidationDialog(Activity context, string title, string message)
        {
            // A null or empty title becomes "Invalid", giving a non-cancelable dialog whose single
            // OK button only closes it.
            ActionDialog(context, (!string.IsNullOrEmpty(title)) ? title : "Invalid", message);
        }

        /// <summary>
        /// Each button runs its callback, if one was given, and then dismisses the dialog; with
        /// cancelable false the back key and outside taps cannot close it, so a button must.
        /// </summary>
        public static void ActionDialog(Activity context, string title, string message, string positiveButton = null, Action positiveAction = null, string negativeButton = null, Action negativeAction = null, bool cancelable = false)
        {
            context.RunOnUiThread(() =>
            {
                AlertDialog alertDialog = DialogUtil.getAlertDialogBuilder(context).Create();

                alertDialog.SetTitle(title);
                alertDialog.SetMessage(message);

                alertDialog.SetCancelable(cancelable);

                alertDialog.SetButton(positiveButton ?? "OK", (s, ev) =>
                {
                    if (positiveAction != null)
                    {
                        positiveAction();
                    }
                    alertDialog.Dismiss();
                });

                alertDialog.SetButton2(negativeButton, (s, ev) =>
                {
                    if (negativeAction != null)
                    {
                        negativeAction();
                    }
                    alertDialog.Dismiss();
                });

                // Skipped while the activity is finishing, so no dialog is shown on an activity
                // that is closing.
                if (!context.IsFinishing)
                {
                    alertDialog.Show();
                }
            });
        }
        #endregion
        #region helper
        static AlertDialog.Builder getAlertDialogBuilder(Activity context)
        {
            // API 26 and above use the app's AlertDialogTheme style; older versions use the
            // default theme.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                return new AlertDialog.Builder(context, Resource.Style.AlertDialogTheme);
            }
            else {
                return new AlertDialog.Builder(context);
            }
        }
        #endregion
    }
}
