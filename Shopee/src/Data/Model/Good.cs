/*
 * Entity for a stored good: listing text and codes, integer Price, Quantity and Day, up to nine
 * picture byte arrays, and the group it belongs to.
 */
namespace Shopee.Data.Model
{
    public class Good
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Desc { get; set; }
        public string PcId { get; set; }
        public string CategoryId { get; set; }
        public int Price { get; set; }
        public int Quantity { get; set; }
        public int Day { get; set; }
        public string State { get; set; }
        public string Brand { get; set; }
        public byte[] Pic1 { get; set; }
        public byte[] Pic2 { get; set; }
        public byte[] Pic3 { get; set; }
        public byte[] Pic4 { get; set; }
        public byte[] Pic5 { get; set; }
        public byte[] Pic6 { get; set; }
        public byte[] Pic7 { get; set; }
        public byte[] Pic8 { get; set; }
        public byte[] Pic9 { get; set; }

        /// <summary>
        /// GoodGroupId holds the key of GoodGroup; the navigation is not virtual, so it is filled
        /// only when a query includes it, as Good_BLL does.
        /// </summary>
        public int GoodGroupId { get; set; }
        public GoodGroup GoodGroup { get; set; }
    }
}
