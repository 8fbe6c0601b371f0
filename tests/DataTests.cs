/*
 * Checks the paging and lookups of the data layer directly, without forms, on the empty database
 * that Db creates for each test. Goods and upload items are seeded in groups and read back a page
 * at a time. The checks cover the total count, which rows a page holds, the filter by group or
 * account, and the shortening of descriptions. The category and condition lookups of PublicHandle
 * are checked against fixed ids.
 */
using System.Linq;
using Shopee.Command;
using Shopee.Data.BLL;
using Shopee.Data.Model;
using Xunit;

namespace Shopee.Tests
{
    public class DataTests : Db
    {
        [Fact]
        public void GoodPagesCountAllMatchesAndHoldTheirRows()
        {
            // This makes 11 goods: A holds good0 to good6 and B holds good0 to good3. Page 2 of
            // size 5 is rows 6 to 10, which are A's good5 and good6 followed by B's good0 to
            // good2. B alone has 4 goods, so its page 2 of size 3 holds only good3. The
            // description saved on Id 1 has 20 characters, and the list is expected to keep the
            // first 15 and add "...".
            Seed.Group("A", 7);
            var b = Seed.Group("B", 4);
            var bll = new Good_BLL();
            bll.Update(new Good { Id = 1, Title = "good0", Desc = "12345678901234567890", PcId = "1", CategoryId = "101", State = "1", GoodGroupId = b - 1 });
            int count;
            var page = bll.GetAll(2, 5, 0, out count);
            Assert.Equal(11, count);
            Assert.Equal(new[] { "good5", "good6", "good0", "good1", "good2" }, page.Select(g => g.Title));
            Assert.Equal(new[] { "A", "A", "B", "B", "B" }, page.Select(g => g.GoodGroupName));
            Assert.Equal(new[] { "good3" }, bll.GetAll(2, 3, b, out count).Select(g => g.Title));
            Assert.Equal(4, count);
            Assert.Equal("123456789012345...", bll.GetAll(1, 1, 0, out count).Single().Desc);
        }

        [Fact]
        public void UploadPagesFilterByAccountGroupOrAccount()
        {
            // Two accounts with 3 items each in A and one account with 1 item in B give 7 items.
            // Page 0 of size 0 with group 0 is expected to return all 7. Page 2 of size 4 in A is
            // rows 5 and 6 of 6, which are s2's item1 and item2. The description is cut after its
            // 15th character, "desc of s2 item".
            var a = Seed.Accounts("A", 3, "s1:p", "s2:p");
            Seed.Accounts("B", 1, "s3:p");
            var bll = new UGood_BLL();
            int count;
            Assert.Equal(7, bll.GetAllByAccountGroupId(0, 0, 0, out count).Count);
            var page = bll.GetAllByAccountGroupId(2, 4, a, out count);
            Assert.Equal(6, count);
            Assert.Equal(new[] { "s2 item1", "s2 item2" }, page.Select(g => g.Title));
            Assert.Equal("desc of s2 item...", page[0].Desc);
            var s3 = bll.GetAllByAccountId(1, 5, new Account_BLL().GetEntity(x => x.Username == "s3").Id, out count);
            Assert.Equal(new object[] { 1, "s3", "未上传" }, new object[] { count, s3.Single().AccountName, s3.Single().UploadStateString });
        }

        [Fact]
        public void CategoryPathsAndConditionNamesAreLookedUp()
        {
            // Id 101 gives the name of its parent 1 and its own name joined by a backslash, and a
            // top-level id gives just its own name. An unknown category gives an empty string, as
            // does condition 0.
            Assert.Equal("女生衣著\\上衣", PublicHandle.GetFullPath("101"));
            Assert.Equal("", PublicHandle.GetFullPath("-1"));
            Assert.Equal("女生衣著", PublicHandle.GetFullPath("1"));
            Assert.Equal("1", PublicHandle.GetCategoryId(101));
            Assert.Equal(new[] { "上衣", "洋裝" }, PublicHandle.GetCategories(1).Select(c => c.name));
            Assert.Equal("二手其他（請看商品敘述）", PublicHandle.GetStateName("4"));
            Assert.Equal("", PublicHandle.GetStateName("0"));
            Assert.Equal("15天", PublicHandle.GetDays().Last().Name);
        }
    }
}
