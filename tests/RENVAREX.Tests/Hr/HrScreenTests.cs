using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Hr;
using RENVAREX.Tests.Core;
using RENVAREX.Vm;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Hr
{
    /// <summary>
    /// The Human resources screens driven as their openers host them: in a FloatingWindow1 on a host, against
    /// the server stand-in (svcEmployees, svcFillComboEntity).
    /// </summary>
    [Collection("Module screens")]
    public class HrScreenTests
    {
        private static T Open<T>(Func<T> create, Action<T, FloatingWindowHost, FloatingWindow1> join) where T : Page
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            T screen = null;
            UiThread.Run(() =>
            {
                foreach (ChildWindow open in User.OpenChildWindows().ToList())
                {
                    open.Close();
                }
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                screen = create();
                window.rootGrid.Children.Add(screen);
                join(screen, host, window);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return screen;
        }

        private static string PopUpText()
        {
            return UiThread.Run(() => string.Join("|", User.OpenChildWindows().OfType<MessageBoxPopUp>()
                .Select(p => User.FindAll<TextBox>(p, t => t.Name == "MessageTextBlock").Single().Text)));
        }

        [Fact]
        public void AVacationScreenIsTitledByItsTypeAndATypeTheListLacksIsReported()
        {
            pgVacation annual = Open(() => new pgVacation(1), (s, h, w) => s.FloatingWinHst = h);
            Assert.Equal("اجازة سنوية", UiThread.Run(() => User.FindAll<Label>(annual, l => l.Name == "lblFrmName").Single().Content));
            Assert.Equal("", PopUpText());

            Open(() => new pgVacation(7), (s, h, w) => s.FloatingWinHst = h);
            Assert.Equal("الاجازة غير معرفة في ملف الاجازات", PopUpText());
        }

        [Fact]
        public void ANewEmployeeCardTakesTheNextNumberFromTheServer()
        {
            pgEmployee card = Open(() => new pgEmployee(0, 0), (s, h, w) => s.FloatingWinHst = h);

            Assert.Equal("1042", UiThread.Run(() => User.FindAll<TextBox>(card, t => t.Name == "txtEmpNum").Single().Text));
        }

        [Fact]
        public void AVacationClassIsSentOnlyWithItsNameAndOnceSavedItsWindowCloses()
        {
            FloatingWindow1 window = null;
            pgVacClass card = Open(() => new pgVacClass(0), (s, h, w) => { s.FloatingWinHst = h; s.FloatingWindowHosted = w; window = w; });
            Button save = UiThread.Run(() => User.FindAll<Button>(card, b => b.Name == "btnSave").Single());

            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.True(UiThread.Run(() => User.FindAll<ValidationSummary>(card).Single().HasDisplayedErrors));
            Assert.Equal("", PopUpText());

            User.Type(UiThread.Run(() => User.FindAll<TextBox>(card, t => t.Name == "txtVacClassNameA").Single()), "فئة أ");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // SaveHrVacClasses answers the class's id: the card's window closes.
            Assert.Equal("", PopUpText());
            Assert.False(UiThread.Run(() => window.IsOpen));
        }

        [Fact]
        public void FromXmlReadsAnEntityFromItsFieldsAndKeepsTheOriginForText()
        {
            EmpDetails origin = new EmpDetails { Emp_Num = "1" };

            Assert.Equal("7", Tools.FromXml(origin, "<Emp_Num>7</Emp_Num><Emp_Name>سامي</Emp_Name>").Emp_Num);
            Assert.Same(origin, Tools.FromXml(origin, "1 < 2"));
        }
    }
}
