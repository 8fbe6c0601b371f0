namespace Shopee.Data.Model
{
    /// <summary>
    /// A row of the goods and upload grids.
    /// </summary>
    public class ShowGood
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Brand { get; set; }
        public string CategoryId { get; set; }
        public int Day { get; set; }
        public string Desc { get; set; }
        public string GoodGroupName { get; set; }
        public int Quantity { get; set; }
        public string State { get; set; }
        public int Price { get; set; }
        public string AccountName { get; set; }
        public string UploadStateString { get; set; }
    }

    /// <summary>
    /// An id with its display name (conditions, days).
    /// </summary>
    public class KeyName
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A category of the category resource; the first level has parentid 0.
    /// </summary>
    public class Category
    {
        public int id { get; set; }
        public int parentid { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// A row of PRAGMA table_info.
    /// </summary>
    public class Table
    {
        public string name { get; set; }
        public long notnull { get; set; }
    }
}
