/*
 * Checks the notices shown by the top popup: each test starts from a config with one language,
 * then sets the notice JSON array directly on JsonDataStore. Calling Update on the popup's data
 * store filters and converts the notices, and the popup's NoticeList and the store's Notices are
 * then read.
 */
using System.Linq;
using Autofac;
using Newtonsoft.Json;
using Xunit;
using ZenroTra.Core.ApplicationObjects;
using ZenroTra.Core.DataStores;
using ZenroTra.Core.Models;
using ZenroTra.Core.ViewModels;

namespace ZenroTra.Core.Tests
{
    /// <summary>
    /// The top popup lists the notices not yet seen, newest first, with their HTML links turned
    /// into plain text and link matches.
    /// </summary>
    public class NoticeTests
    {
        static TestSetup Start(string notices)
        {
            // TestSetup.Start clears NoticeModel, so the notices have to be set after it.
            var setup = TestSetup.Start("{ \"lang\": { \"en\": \"English\" } }");
            // The given array is wrapped as the value of the "notice" key before it is
            // deserialized.
            JsonDataStore.NoticeModel = JsonConvert.DeserializeObject<NoticeModel>("{ \"notice\": " + notices + " }");
            return setup;
        }

        [Fact]
        public void MessageLinksBecomeTextWithTheirTargetsKept()
        {
            // The message mixes an upper-case <BR/>, a quoted anchor and a bare URL with a query
            // string, so the line break, the anchor's href and text and the bare link are all
            // checked.
            Start("[ { \"id\": \"1\", \"message\": \"New schedule<BR/>See <a href='https://radio.test/a'>the list</a> or https://radio.test/b?x=1\" } ]");
            var popup = ViewModelLocator.TopPopupViewModel;

            popup.DataStore.Update();

            var notice = Assert.Single(popup.NoticeList);
            Assert.Equal("New schedule\nSee the list or https://radio.test/b?x=1", notice.Message);
            var link = Assert.Single(notice.Links);
            Assert.Equal(("https://radio.test/a", "the list"), (link.Groups["href"].Value, link.Groups["text"].Value));
            Assert.Equal("https://radio.test/b?x=1", Assert.Single(notice.HttpLinks).Value);
        }

        [Fact]
        public void OnlyUnseenUnexpiredNoticesShowAndClosingMarksThemSeen()
        {
            var setup = Start("[ { \"id\": \"2\", \"message\": \"seen\" }," +
                              "  { \"id\": \"5\", \"message\": \"five\", \"expire_time\": \"\" }," +
                              "  { \"id\": \"6\", \"message\": \"expired\", \"expire_time\": \"1000\" }," +
                              "  { \"id\": \"7\", \"message\": \"seven\", \"expire_time\": \"99999999999999\" } ]");
            // The last seen notice id is saved as a double, 4.0. Id 2 is at or below it and is
            // hidden, id 6 has an expire time long past, and the empty expire time of id 5 does
            // not hide it, leaving 7 and 5 with the higher id first.
            setup.Storage.SaveProperty(Constants.LastetNoticeKey, 4.0);
            var popup = ViewModelLocator.TopPopupViewModel;

            popup.DataStore.Update();
            Assert.Equal(new[] { "seven", "five" }, popup.NoticeList.Select(n => n.Message));

            // Closing the popup saves the highest id shown, 7.0, so those notices are not shown
            // again.
            popup.OnDisappearingCommand.Execute();
            Assert.Equal(7.0, setup.Storage.LoadProperty<double>(Constants.LastetNoticeKey));
        }

        [Fact]
        public void NonNumericIdShowsNoNotices()
        {
            // A single non-numeric id empties the whole list, including the valid notice with id
            // 9.
            Start("[ { \"id\": \"9\", \"message\": \"fine\" }, { \"id\": \"x1\", \"message\": \"bad\" } ]");
            var store = AppContainer.Container.Resolve<ITopInformationDataStore>();

            store.Update();

            Assert.Empty(store.Notices);
        }
    }
}
