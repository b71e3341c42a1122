/*
 * Gives every pgVouchers page one shared service instance and an event handler that moves keyboard
 * focus to dtpVchrDate.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Silverlight.Services.Acc;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        /// <summary>
        /// Static, so one instance is created for the type and shared by all pages.
        /// </summary>
        static readonly VouchersService s_VouchersService = new VouchersService();

        /// <summary>
        /// Its signature fits EventHandler, so any such event can use it; both arguments are
        /// ignored.
        /// </summary>
        private void FocusVoucherDate(object sender1, EventArgs e1) {
            dtpVchrDate.Focus();
        }
    }
}
