/*
 * Derives a passenger's status text from which approval, E-order and visa numbers are filled in,
 * fills each tab's language texts once on its first focus, and links the page through local
 * messaging to a separate tool for serial reads. Checking the serial box opens a
 * LocalMessageReceiver and sends its name over a fixed sender channel. Each incoming message
 * either confirms the connection or is passed to the users service as a "Barcode:" user check. The
 * busy indicator stays on until CheckUser_Completed handles the reply.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.SettingUsersService;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using System.Windows.Messaging;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengers : Page
    {
        /// <summary>
        /// The checks run in workflow order and each match overwrites the text set by earlier ones,
        /// so the furthest stage reached wins. Nvl(…, "") treats null and empty alike, and every
        /// combination ends in one of the six texts. Example: an approval number plus a visa order
        /// number with no visa number skips the approval branch, because it requires an empty visa
        /// order, and returns the visa-order text ending in that order number.
        /// </summary>
        private string PsgStatus(RENVAREX.Entities.TRM.TrmPassengers vTrmPassenger)
        {
            string PsgStatus = "";
            // Only when all five numbers are empty does the first, number-free status apply.
            if (ToolsShare.Nvl(vTrmPassenger.Psg_Approval_Order_Num, "") == "" && ToolsShare.Nvl(vTrmPassenger.Psg_Approval_Num, "") == "" &&
                ToolsShare.Nvl(vTrmPassenger.Psg_E_Order_Num, "") == "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Order_Num, "") == "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Num, "") == "")
            {
                PsgStatus = "إدخال جديد";
            }
            if (ToolsShare.Nvl(vTrmPassenger.Psg_Approval_Order_Num, "") != "" && ToolsShare.Nvl(vTrmPassenger.Psg_Approval_Num, "") == "" &&
                ToolsShare.Nvl(vTrmPassenger.Psg_E_Order_Num, "") == "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Order_Num, "") == "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Num, "") == "")
            {
                PsgStatus = "انتظار موافقة رقم طلب الموافقة " + ToolsShare.Nvl(vTrmPassenger.Psg_Approval_Order_Num, "");
            }
            if (ToolsShare.Nvl(vTrmPassenger.Psg_Approval_Num, "") != "" &&
                ToolsShare.Nvl(vTrmPassenger.Psg_E_Order_Num, "") == "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Order_Num, "") == "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Num, "") == "")
            {
                PsgStatus = "الموافق عليهم رقم الموافقة " + ToolsShare.Nvl(vTrmPassenger.Psg_Approval_Num, "");
            }
            if (ToolsShare.Nvl(vTrmPassenger.Psg_E_Order_Num, "") != "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Order_Num, "") == "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Num, "") == "")
            {
                PsgStatus = "الموافق عليهم E رقم ال E " + ToolsShare.Nvl(vTrmPassenger.Psg_E_Order_Num, "");
            }
            if (ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Order_Num, "") != "" && ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Num, "") == "")
            {
                PsgStatus = "إنتظار تأشيرة رقم طلب التأشيرة " + ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Order_Num, "");
            }
            // A visa number overrides every earlier stage, whatever other fields hold.
            if (ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Num, "") != "")
            {
                PsgStatus = "المؤشر لهم رقم التأشيرة " + ToolsShare.Nvl(vTrmPassenger.Psg_Visa_Num, "");
            }
            return PsgStatus;
        }

        private void tiProgram_GotFocus(object sender, RoutedEventArgs e)
        {
            // The flag limits the layout pass and language fill to the first focus of this tab;
            // later focuses do nothing.
            if (_IsUpdatedTab2 == 0)
            {
                tiProgram.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }
        private void tiFollowupVisasAndApprovals_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                tiFollowupVisasAndApprovals.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab3 = 1;
            }
        }
        private void tiAttaches_GotFocus(object sender, RoutedEventArgs e)
        {
            // Unlike the one-time language fill, ConnectScrollView runs on every focus of this
            // tab.
            ConnectScrollView();
            if (_IsUpdatedTab4 == 0)
            {
                tiAttaches.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab4 = 1;
            }
        }

        private void ckbReadFromSerial_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking only resets the status label; the receiver and sender are kept for the
            // next check.
            ckbReadFromSerialStatus.Content = "....";
        }

        private void ckbReadFromSerial_Checked(object sender, RoutedEventArgs e)
        {
            if (_MsgReceiver == null)
            {
                // Up to three names, "pgPassengers0" to "pgPassengers2", are tried.
                // ListenFailedException means the name is already in use, so that receiver is
                // disposed and the next index tried; break stops at the first one that listens.
                for (int i = 0; i < 3; i++)
                {
                    try
                    {
                        _MsgReceiver = new LocalMessageReceiver("pgPassengers" + i.ToString()); // should be unique!
                        _MsgReceiver.MessageReceived += new EventHandler<MessageReceivedEventArgs>(OnMessageReceived);
                        _MsgReceiver.Listen();
                    }
                    catch (ListenFailedException)
                    {
                        _MsgReceiver.Dispose();
                        continue;
                    }
                    break;
                }
            }

            ckbReadFromSerialStatus.Content = "....";

            if (_MsgSender == null)
            {
                // The sender is created once and reused on later checks.
                _MsgSender = new LocalMessageSender("OutOfBrowser_RENVAREX_Tool"); // should be common to all...
            }

            // The receiver's name is the message, so the tool knows where to reply; the expected
            // reply is that name plus "Connected".
            _MsgSender.SendAsync(_MsgReceiver.ReceiverName);
        }

        void OnMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            // A reply equal to the receiver name plus "Connected" only updates the status label.
            if (e.Message == _MsgReceiver.ReceiverName + "Connected")
            {
                ckbReadFromSerialStatus.Content = "Connected";
                return;
            }
            // Any other message is taken as a scanned code and checked asynchronously; the busy
            // indicator is shown right after the call is started.
            svcUsersClient _SVC = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcUsersClient>();
            _SVC.CheckUserCompleted += new EventHandler<CheckUserCompletedEventArgs>(CheckUser_Completed);
            _SVC.CheckUserAsync("Barcode:" + e.Message);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

    }
}
