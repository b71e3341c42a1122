/*
 * Checks that the language switches pick the right text: TransStruct.SelectTrans for a pair of
 * texts, the RENVAREXMessages and HITMessages properties, the shared error dictionary, and entity
 * name properties that follow ToolsShare.Lng. Every test writes static language fields. The class
 * therefore captures TransStruct.Lng and ToolsShare.Lng when it is constructed and writes them
 * back in Dispose. Because xUnit builds a new instance for each test, each test leaves the values
 * it found.
 */
using System;
using RENVAREX;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using Xunit;

namespace RENVAREX.Tests.Entities
{
    /// <summary>The language statics are shared by the whole program, so these tests run alone.</summary>
    [CollectionDefinition("Language statics", DisableParallelization = true)]
    public class LanguageStaticsCollection { }

    /// <summary>Messages, error texts and entity names follow the chosen language.</summary>
    [Collection("Language statics")]
    public class LanguageTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is built, which is before the test body changes the static.
        /// </summary>
        readonly RENVAREXLaneguage _transLng = TransStruct.Lng;
        readonly RENVAREXLaneguage _toolsLng = ToolsShare.Lng;

        public void Dispose()
        {
            TransStruct.Lng = _transLng;
            ToolsShare.Lng = _toolsLng;
            // RENVAREXMessages.Lng gets the TransStruct value captured above, because no separate
            // value of it is captured.
            RENVAREXMessages.Lng = _transLng;
        }

        [Fact]
        public void TransStruct_picks_the_text_of_the_current_language()
        {
            var pair = new TransStruct { Ar = "حفظ", En = "Save" };

            TransStruct.Lng = RENVAREXLaneguage.Arabic;
            Assert.Equal("حفظ", TransStruct.SelectTrans(pair));
            TransStruct.Lng = RENVAREXLaneguage.English;
            Assert.Equal("Save", TransStruct.SelectTrans(pair));
            // The overload that takes a language ignores TransStruct.Lng, so the Arabic text comes
            // back while English is current.
            Assert.Equal("حفظ", TransStruct.SelectTrans(pair, RENVAREXLaneguage.Arabic));

            // With None, the field-name overload returns a text naming the field and TransStruct
            // instead of either translation.
            TransStruct.Lng = RENVAREXLaneguage.None;
            Assert.Equal("The Lng Selected Not Used In(Arabic,English) For 'Title' In 'TransStruct'",
                TransStruct.SelectTrans(pair, "Title"));
        }

        [Fact]
        public void Messages_are_read_through_either_name_in_the_current_language()
        {
            TransStruct.Lng = RENVAREXLaneguage.English;
            Assert.Equal("Loading Processing", RENVAREXMessages.LoadingInProcess);
            // Both message classes answer the same text for the same message, so either name can
            // be used.
            Assert.Equal(RENVAREXMessages.SubscriptionExpired, HITMessages.SubscriptionExpired);
            Assert.Equal(RENVAREXMessages.LoadingInProcess, HITMessages.LoadingInProcess);

            TransStruct.Lng = RENVAREXLaneguage.Arabic;
            // Only TransStruct.Lng changed, yet HITMessages now answers in Arabic, so the language
            // is read at each access.
            Assert.Equal("جاري عملية التحميل", HITMessages.LoadingInProcess);
        }

        [Fact]
        public void Error_codes_give_the_text_of_the_chosen_language()
        {
            // The dictionary is fetched once and read again after each language change, which
            // shows it is refilled in place.
            var dic = RENVAREXMessages.DicError;

            HITMessages.Lng = RENVAREXLaneguage.English;
            Assert.Equal("Subscription period has expired, please renew 0700000000", dic[-17]);
            // Entry -21 is a format string with a slot for the row number: 7 gives "error row7".
            Assert.Equal("Can't upload, error row7", string.Format(dic[-21], 7));
            Assert.Equal("CONTINUE", dic[0]);
            Assert.Equal("DUPLICATE_KEY", dic[-999]);

            RENVAREXMessages.Lng = RENVAREXLaneguage.Arabic;
            // Switching the language keeps the same dictionary object, so a reference taken
            // earlier sees the new texts.
            Assert.Same(dic, RENVAREXMessages.DicError);
            Assert.Equal("هناك خطأ", dic[-2]);
            Assert.Equal("CONTINUE", dic[0]);

            RENVAREXMessages.Lng = RENVAREXLaneguage.None;
            // With None only three entries remain, so at least two of the five codes read above
            // are then absent.
            Assert.Equal(3, dic.Count);
        }

        [Fact]
        public void Entity_names_follow_the_language_with_the_underscore_spelling_as_fallback()
        {
            var combo = new ListOfCombo { NameA = "مستودع", NameE = "Store" };
            var button = new InvPosButtons { Pos_Bttn_Name_A = "نقد", Pos_Bttn_Name_E = "Cash" };

            ToolsShare.Lng = RENVAREXLaneguage.Arabic;
            // Each property chooses its A or E field by ToolsShare.Lng; the button's property
            // keeps its underscore spelling.
            Assert.Equal("مستودع", combo.Name);
            Assert.Equal("نقد", button.Pos_Bttn_Name);

            ToolsShare.Lng = RENVAREXLaneguage.English;
            Assert.Equal("Store", combo.Name);
            Assert.Equal("Cash", button.Pos_Bttn_Name);

            // An object without the name properties makes GetNameTrans throw rather than return a
            // text.
            Assert.Throws<ArgumentException>(() => new object().GetNameTrans("Name"));
        }
    }
}
