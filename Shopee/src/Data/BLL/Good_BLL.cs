/*
 * Reads and partially updates Good rows through the dbSet and context inherited from Base_BLL.
 * Reads come back untracked, either as Good entities or flattened into ShowGood with the group
 * name copied from GoodGroup. Each Update method attaches a Good unchanged, then flags only its
 * own columns as modified, so a later save writes just those columns; none of them saves by
 * itself.
 */
using System;
using System.Linq;
using System.Data.Entity;
using Shopee.Data.Model;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using Shopee.Data.LinqExtended;
namespace Shopee.Data.BLL
{
    public class Good_BLL : Base_BLL<Good>, IBLL.IGood_BLL
    {
        /// <summary>
        /// Returns one page of goods, optionally limited to a group, and reports the unpaged total
        /// through rowCount. pageNo counts from 1: pageNo 3 with pageSize 20 skips 40 rows and
        /// takes 20.
        /// </summary>
        public List<ShowGood> GetAll(int pageNo, int pageSize, int goodGroupId, out int rowCount)
        {
            var goods = dbSet.Select(a=>a).AsQueryable();
            // Zero or a negative goodGroupId means every group.
            if (goodGroupId > 0)
            {
                goods = dbSet.Where(a => a.GoodGroupId == goodGroupId);
            }

            // Counted before Skip/Take, so rowCount is the full filtered total, not the page size.
            rowCount = goods.Count();
            // Entity Framework needs an ordered query before Skip; ordering by Id also keeps pages
            // stable.
            goods = goods.OrderBy(a => a.Id).Skip((pageNo - 1) * pageSize).Take(pageSize);
            // A Desc longer than 15 characters comes back as its first 15 plus "...", so a
            // 20-character text becomes 18 characters.
            var sGoods = goods.Include(a => a.GoodGroup).AsNoTracking().Select(g => new ShowGood
            {
                Id = g.Id,
                Title = g.Title,
                Brand = g.Brand,
                CategoryId = g.CategoryId,
                Day = g.Day,
                Desc = g.Desc.Length > 15 ? (g.Desc.Substring(0, 15) + "...") : g.Desc,
                GoodGroupName = g.GoodGroup.Name,
                Quantity = g.Quantity,
                State = g.State,
                Price = g.Price
            });


            return sGoods.ToList();
        }
        public ShowGood GetByIdShow(int id)
        {
            // Single throws when no Good or more than one has this id, whereas GetById returns
            // null.
            var good = dbSet.Include(a=>a.GoodGroup).AsNoTracking().Single(a => a.Id == id);
            return new ShowGood()
            {
                Id = good.Id,
                Title = good.Title,
                Brand = good.Brand,
                CategoryId = good.CategoryId,
                Day = good.Day,
                Desc = good.Desc,
                GoodGroupName = good.GoodGroup.Name,
                Quantity = good.Quantity,
                State = good.State,
                Price = good.Price
            };
        }

        public override Good GetById(object id)
        {
            // Accepts a boxed int or a numeric string; text that is not a number throws here.
            int intId = Convert.ToInt32(id);

            return dbSet.AsNoTracking().FirstOrDefault(a => a.Id == intId);
        }

        public void UpdateTitle(Good good)
        {
            // Attach puts the entity in the Unchanged state, and throws if the context already
            // tracks another instance with the same key.
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            // Only Title is flagged, so the update leaves other columns alone even if this object
            // holds default values for them.
            entry.SetModifiedProperty("Title");
        }
        public void UpdateQuantity(Good good)
        {
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            entry.SetModifiedProperty("Quantity");
        }
        public void UpdateDirectPrice(Good good)
        {
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            entry.SetModifiedProperty("Price");
        }
        public void UpdateDay(Good good) {
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            entry.SetModifiedProperty("Day");
        }
        public void UpdateDesc(Good good)
        {
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            entry.SetModifiedProperty("Desc");
        }
        public void UpdateCategory(Good good)
        {
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            // A category change writes PcId and CategoryId together.
            entry.SetModifiedProperty("PcId");
            entry.SetModifiedProperty("CategoryId");
        }
        public void UpdateGroup(Good good)
        {
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            entry.SetModifiedProperty("GoodGroupId");
        }
        public void UpdateState(Good good)
        {
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            entry.SetModifiedProperty("State");
        }
        public void UpdateBrand(Good good)
        {
            dbSet.Attach(good);
            ObjectStateEntry entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(good);
            entry.SetModifiedProperty("Brand");
        }
    }
}
