/*
 * Reads and updates goods records through Entity Framework, using the dbSet and context of the
 * generic base class. The two paged list methods follow the same steps: an optional filter, a
 * count taken before paging, sorting by Id, Skip/Take, and a projection into ShowGood. Lookups by
 * id and an update that writes only the upload-state column make up the rest.
 */
using Shopee.Data.IBLL;
using Shopee.Data.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Shopee.Data.BLL
{
    public class UGood_BLL : Base_BLL<UGood>, IUGood_BLL
    {
        public List<ShowGood> GetAllByAccountGroupId(int pageNo, int pageSize, int accountGroupId, out int rowCount)
        {
            var list = dbSet.Select(a => a);

            // An accountGroupId of zero or less skips the filter, so goods from every group are
            // listed.
            if (accountGroupId > 0)
            {
                list = list.Where(a => a.Account.AccountGroupId == accountGroupId);
            }
            // The count is taken after filtering but before paging, so rowCount is the total
            // number of matches for the pager, not the size of the page.
            rowCount = list.Count();
            // LINQ to Entities needs an ordering before Skip, otherwise the query throws.
            list = list.OrderBy(a => a.Id);
            // A pageNo or pageSize of 0 returns every match. For example, pageNo 3 with pageSize
            // 10 skips 20 rows and takes 10.
            if (pageNo != 0 && pageSize != 0)
            {
                list = list.Skip((pageNo - 1) * pageSize).Take(pageSize);
            }

            // Desc is cut to 15 characters and "..." is added even to shorter texts. UploadState 0
            // maps to the not-uploaded label and any other value to the uploaded label.
            var query = list.Include(a => a.Account).AsNoTracking().Select(g => new ShowGood
            {
                Id = g.Id,
                Title = g.Title,
                Brand = g.Brand,
                CategoryId = g.CategoryId,
                Day = g.Day,
                Desc = (g.Desc.Length > 15 ? g.Desc.Substring(0, 15) : g.Desc) + "...",
                AccountName = g.Account.Username,
                Quantity = g.Quantity,
                State = g.State,
                Price = g.Price,
                UploadStateString = g.UploadState == 0 ? "未上传" : "已上传"
            });

            return query.ToList();
        }

        public List<ShowGood> GetAllByAccountId(int pageNo, int pageSize, int accountId, out int rowCount)
        {
            var list = dbSet.Select(a => a);

            if (accountId > 0)
            {
                list = list.Where(a => a.AccountId == accountId);
            }
            rowCount = list.Count();
            list = list.OrderBy(a => a.Id);
            if (pageNo != 0 && pageSize != 0)
            {
                list = list.Skip((pageNo - 1) * pageSize).Take(pageSize);
            }

            var query = list.Include(a => a.Account).AsNoTracking().Select(g => new ShowGood
            {
                Id = g.Id,
                Title = g.Title,
                Brand = g.Brand,
                CategoryId = g.CategoryId,
                Day = g.Day,
                Desc = (g.Desc.Length > 15 ? g.Desc.Substring(0, 15) : g.Desc) + "...",
                AccountName = g.Account.Username,
                Quantity = g.Quantity,
                State = g.State,
                Price = g.Price,
                UploadStateString = g.UploadState == 0 ? "未上传" : "已上传"
            });

            return query.ToList();
        }

        public ShowGood GetByIdShow(int id)
        {
            // Single throws when no goods has this id. Unlike the list methods, this keeps the
            // full Desc.
            var item = dbSet.Include(a => a.Account).Single(a => a.Id == id);
            return new ShowGood { 
                Id=item.Id,
                Title = item.Title,
                Brand = item.Brand,
                CategoryId = item.CategoryId,
                Day = item.Day,
                Desc = item.Desc,
                AccountName = item.Account.Username,
                Quantity = item.Quantity,
                State = item.State,
                Price = item.Price,
                UploadStateString = item.UploadState == 0 ? "未上传" : "已上传"
            };
        }

        public override UGood GetById(object id)
        {
            int intId = Convert.ToInt32(id);
            // Returns null when no row matches. The result is not tracked by the context.
            return dbSet.AsNoTracking().SingleOrDefault(b => b.Id == intId);
        }

        public void UpdateUploadState(UGood uGood)
        {
            // Attaching and then marking only UploadState as modified makes SaveChanges write just
            // that column. Other changed values on the passed object are not saved.
            dbSet.Attach(uGood);
            var entry = ((IObjectContextAdapter)context).ObjectContext.ObjectStateManager.GetObjectStateEntry(uGood);
            entry.SetModifiedProperty("UploadState");
            context.SaveChanges();
        }

        /// <summary>
        /// Returns all goods of one account, without paging and tracked by the context.
        /// </summary>
        public List<UGood> GetAllByAccountId(int accountId)
        {
            return dbSet.Where(a => a.AccountId == accountId).ToList();
        }
    }
}
