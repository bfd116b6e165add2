using System.Windows.Forms;
using Xunit;

namespace BrareVex.Tests
{
    public class StartupTests : UiTest
    {
        [Fact]
        public void ItsButtonsOpenTheKeyboardAndTheFeedbackForm()
        {
            Startup startup = Start();
            Click(startup, "btnKeyboard");
            Assert.True(Window<OnscreenKeyboard>().Visible);
            Click(startup, "btnFeedback");
            Assert.True(Window<Rate>().Visible);
        }

        [Fact]
        public void ChoosingArabicSetsTheLanguage()
        {
            Startup startup = Start();
            Click(startup, "rdoBengali");
            // Bengali is code 2 and Arabic code 3 in LANGUAGE.
            Assert.Equal(2, Startup.LANGUAGE);
            Click(startup, "rdoArabic");
            Assert.Equal(3, Startup.LANGUAGE);
        }

        [Fact]
        public void SearchShowsTheConstructorsWordOnLoad_OrTheWordSetBeforeOrAfter()
        {
            Search search = new Search("kitab");
            search.Show();
            Pump();
            Assert.Equal("kitab", Label(search, "txtSearch"));
            search.SetWord("boi");
            Assert.Equal("boi", Label(search, "txtSearch"));
            search = new Search("kitab");
            // A word set before Show replaces the constructor's word when the form loads.
            search.SetWord("before load");
            search.Show();
            Pump();
            Assert.Equal("before load", Label(search, "txtSearch"));
        }
    }
}
