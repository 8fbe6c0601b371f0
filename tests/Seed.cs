using System.Linq;
using System.Windows.Forms;
using Shopee.Data.BLL;
using Shopee.Data.Model;
using Shopee.UI;
using shensigzs.Utilities;

namespace Shopee.Tests
{
    /// <summary>
    /// Data that a test starts from, written through the program's BLL classes.
    /// </summary>
    public static class Seed
    {
        public static Good Good(int groupId, string title)
        {
            return new Good { Title = title, Desc = "desc of " + title, PcId = "1", CategoryId = "101", Price = 100, Quantity = 5, Day = 3, State = "1", Brand = "b", Pic1 = new byte[] { 1, 2, 3 }, GoodGroupId = groupId };
        }

        /// <summary>A group with goods named good0, good1, …</summary>
        public static int Group(string name, int goods)
        {
            var group = new GoodGroup { Name = name };
            new GoodGroup_BLL().Insert(group);
            var bll = new Good_BLL();
            for (int i = 0; i < goods; i++) bll.InsertNotSubmit(Good(group.Id, "good" + i));
            bll.SaveChanges();
            return group.Id;
        }

        /// <summary>An account group with one account per "user:password", each with items upload items.</summary>
        public static int Accounts(string group, int items, params string[] accounts)
        {
            var accountGroup = new AccountGroup { Name = group };
            new AccountGroup_BLL().Insert(accountGroup);
            foreach (var a in accounts)
            {
                var account = new Account { Username = a.Split(':')[0], Password = new AlgorithmHelper().EncryptString(a.Split(':')[1]), Type = "普通帳號", AccountGroupId = accountGroup.Id };
                new Account_BLL().Insert(account);
                Items(account, items);
            }
            return accountGroup.Id;
        }

        /// <summary>Upload items named "user item0", "user item1", … for an account.</summary>
        public static void Items(Account account, int items)
        {
            var bll = new UGood_BLL();
            for (int i = 0; i < items; i++)
            {
                var g = Good(0, account.Username + " item" + i);
                bll.InsertNotSubmit(new UGood { AccountId = account.Id, Title = g.Title, Desc = g.Desc, PcId = g.PcId, CategoryId = g.CategoryId, Price = g.Price, Quantity = g.Quantity, Day = g.Day, State = g.State, Brand = g.Brand, Pic1 = g.Pic1 });
            }
            bll.SaveChanges();
        }

        public static FrmMain Main()
        {
            var frm = new FrmMain();
            frm.Show();
            return frm;
        }

        /// <summary>The text that a grid shows in a cell.</summary>
        public static string Cell(Control grid, int row, string field)
        {
            var view = grid.Controls.OfType<DataGridView>().Single();
            return (string)view.Rows[row].Cells[field].Value;
        }

        public static DataGridView Grid(Control grid)
        {
            return grid.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>Selects exactly these rows of a grid.</summary>
        public static void Select(Control grid, params int[] rows)
        {
            var view = Grid(grid);
            view.ClearSelection();
            foreach (var row in rows) view.Rows[row].Selected = true;
        }
    }
}
