/*
 * Checks that Localize texts follow the current UI culture and that a country's table comes before
 * its language's table, with English for the rest. It also checks that each table has all 18
 * texts. Each test restores the thread's UI culture in finally, so later tests keep their own.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using Xunit;

namespace melveLia.MedullaClr.MediaClr.Service.Tests
{
    public class LocalizeTests
    {

        [Fact]
        public void TextsComeFromTheTableOfTheUiCulture()
        {
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            try
            {
                Assert.Equal("q/s", Localize.Unit_ShortFps_230AB11961204AB98A3C794A47E61755);
                Assert.Equal("Intervalo", Localize.Status_Range_2B65AA649A0C40B78336AC0E73AB6C3E);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                // The table chosen on first read stays for the process, so after switching to
                // de-DE the Portuguese word still comes back.
                Assert.Equal("Erro", Localize.Title_Error_7866AE3950D24762939DF1163877635E);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }


        /// <summary>
        /// The table is kept for the process, so the other cultures go to the private chooser.
        /// </summary>
        [Theory]
        [InlineData("zh-TW", "範圍")]
        [InlineData("zh-SG", "范围")]
        [InlineData("ko", "범위")]
        [InlineData("pt-PT", "Variação")]
        [InlineData("sv-SE", "Range")]
        public void CountryTablesComeBeforeLanguageTablesAndEnglishIsTheRest(string culture, string range)
        {
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                // The private CreateTextArray picks a table for the culture set just before;
                // calling it by reflection avoids the table kept for the process.
                string[] texts = (string[])typeof(Localize).GetMethod("CreateTextArray", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                // Index 10 is the range text. zh-TW and zh-SG get different country tables, pt-PT
                // differs from pt-BR's "Intervalo", and sv-SE has no table, so it falls to
                // English.
                Assert.Equal(range, texts[10]);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }


        [Fact]
        public void EveryTableHoldsAllTexts()
        {
            foreach (MethodInfo m in typeof(Localize).GetMethods(BindingFlags.NonPublic | BindingFlags.Static))
            {
                // Every method named CreateTextArray_ builds one table; each must hold 18 entries,
                // so any index works in every culture.
                if (m.Name.StartsWith("CreateTextArray_"))
                    Assert.Equal(18, ((string[])m.Invoke(null, null)).Length);
            }
        }

    }
}
