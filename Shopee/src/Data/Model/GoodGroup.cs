/*
 * Entity for a named goods group with a ParentId and the goods that reference it.
 */
using System.Collections.Generic;

namespace Shopee.Data.Model
{
    public class GoodGroup
    {
        /// <summary>
        /// Starts Goods as an empty set.
        /// </summary>
        public GoodGroup() {
            Goods = new HashSet<Good>();
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public int ParentId { get; set; }

        public virtual ICollection<Good> Goods { get; set; }
    }
}
