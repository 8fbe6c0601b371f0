using System;
using System.IO;
using System.Windows.Forms;
using Shopee.Data.Model;
using Shopee.UI;

namespace Shopee
{
    public static class Program
    {
        /// <summary>
        /// Creates the tables that are missing, then opens the main window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            CreateSchema();
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// Runs schema.sql from the program's folder on the database.
        /// </summary>
        public static void CreateSchema()
        {
            using (var sc = new ShopeeContext())
                sc.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        }
    }
}
