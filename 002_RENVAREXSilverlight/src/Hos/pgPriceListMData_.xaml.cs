/*
 * Declares a Silverlight page whose constructor only loads its XAML markup; apart from the Arabic
 * default language and the fixed screen string, its fields start unset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hos
{
	public partial class pgPriceListMData_ : Page
	{
		public FloatingWindowHost FloatingWinHst;
		private Utilities.SearchBasic _SrchBsic;
		private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
		private LangPermSetting _LangPermSetting;

		private string _ScreenPerm = "mnuHosPriceListSearch";
		public event EventHandler SubmitClicked;

		public pgPriceListMData_()
		{
			// Loads the XAML markup and assigns the named controls; before this call runs, those
			// control fields are still null.
			this.InitializeComponent();
		}
	}
}
