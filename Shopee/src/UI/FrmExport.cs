/*
 * Exports a list of goods to a CSV file the user picks, and writes each good's pictures as
 * separate JPEG files in a pic folder beside that file. The constructor keeps the list, Load
 * creates the business-logic object and shows the count in the title, and btnSelect fills the path
 * box. btnStart checks the path and runs Export on a worker task. Export reloads each good by Id,
 * writes one row per good and steps the progress bar through Invoke, and btnStart_Click then
 * reports success or the exception message and turns the button back on.
 */
using DevExpress.XtraEditors;
using Shopee.Command;
using Shopee.Data.BLL;
using Shopee.Data.IBLL;
using Shopee.Data.Model;
using shensigzs.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Shopee.UI
{
    public partial class FrmExport : XtraForm
    {
        /// <summary>
        /// Created in FrmExport_Load, so Export only works once the form has loaded.
        /// </summary>
        IGood_BLL goodBll;
        /// <summary>
        /// Export reads only the Id of each entry and fetches the full good again from the store.
        /// </summary>
        List<ShowGood> showGoods;

        public FrmExport(List<ShowGood> showGoods)
        {
            InitializeComponent();
            // The export runs on a worker task that reads txtFile directly and changes btnStart and
            // pb through Invoke; this turns off the cross-thread check that would otherwise throw
            // on those reads.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.showGoods = showGoods;
        }

        private void FrmExport_Load(object sender, EventArgs e)
        {
            goodBll = new Good_BLL();
            // The count is taken once at load, from the list passed to the constructor.
            this.Text = string.Format("導出商品 【共將導出{0}個商品】", showGoods.Count);

        }

        /// <summary>
        /// One dialog is created with the form and reused on every click, and it offers only .csv
        /// files.
        /// </summary>
        SaveFileDialog saveFileDialog = new SaveFileDialog
                        {
                            Filter = "文件 (*.csv)|*.csv",
                        };

        private void btnSelect_Click(object sender, EventArgs e)
        {
            DialogResult dr = saveFileDialog.ShowDialog();
            // Cancel leaves the text box as it was, and the path can also be typed by hand.
            if (dr == DialogResult.OK)
            {
                txtFile.Text = saveFileDialog.FileName;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Without a separator there is no folder to put pictures in, so nothing happens; the
            // Substring in Export relies on this check.
            if (txtFile.Text.LastIndexOf(Path.DirectorySeparatorChar) < 0)
            {
                return;
            }

            // Disabled before the task starts so a second click cannot start another export on the
            // same file while this one runs.
            btnStart.Enabled = false;
            // StartNew runs the lambda on a thread-pool thread, which keeps the form responsive.
            // Each Invoke waits until the UI thread has applied the change.
            Task.Factory.StartNew(() =>
            {
                // One step per good from an empty bar, so the bar is full when the loop ends.
                this.Invoke(new ThreadStart(() => pb.Properties.Maximum = showGoods.Count));
                this.Invoke(new ThreadStart(() => pb.Position = 0));
                try
                {
                    Export();
                }
                catch (Exception ex)
                {
                    // A failed export re-enables the button and says why, instead of ending the
                    // task unseen.
                    this.Invoke(new ThreadStart(() => btnStart.Enabled = true));
                    this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox("導出出錯！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                    return;
                }
                MemoryHelper.Gc();
                this.Invoke(new ThreadStart(() => btnStart.Enabled = true));
                this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox("導出完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
            });
        }

        private void Export()
        {
            // Everything up to the last separator is the CSV's folder: "C:\out\goods.csv" gives
            // "C:\out", and pictures then go to "C:\out\pic".
            var path = txtFile.Text.Substring(0, txtFile.Text.LastIndexOf(Path.DirectorySeparatorChar));
            // All goods share one pic folder, created by the first export into this folder and
            // reused after that.
            if (!Directory.Exists(path + "\\pic"))
            {
                Directory.CreateDirectory(path + "\\pic");
            }
            
            // Encoding.Default is the system ANSI code page; false overwrites an existing file. The
            // writer is closed when Export ends, also when it fails.
            using StreamWriter srDes = new StreamWriter(
    txtFile.Text, false, System.Text.Encoding.Default, 1
    );
            //表头
            srDes.WriteLine("标题,价格,数量,天数,品牌,描述,保存状态,图片1,图片2,图片3,图片4,图片5,图片6,图片7,图片8,图片9,分类名称,分类代码,分类父代码");
            Good good = null;
            for (int i = 0; i < showGoods.Count; i++)
            {
                // The bar moves before the good is loaded, so it counts the good in progress, not
                // the ones already finished.
                this.Invoke(new ThreadStart(() => pb.Position += 1));
                // Each good is fetched by Id one at a time, so the pictures and fields come from
                // the store, not from the list rows.
                good = goodBll.GetById(showGoods[i].Id);
                StringBuilder row = new StringBuilder();
                // Only commas are removed from the title, so the cell is never quoted.
                row.Append(good.Title.Replace(",", "") + ",");
                // Price, quantity and days are written with their default string form, in header
                // order.
                row.Append(good.Price + ",");
                row.Append(good.Quantity+",");
                row.Append(good.Day+",");
                // Commas and line breaks are removed from the brand and the description too, so
                // each stays in its column and the row on one line.
                row.Append((good.Brand ?? "").Replace(",", "") + ",");
                row.Append(good.Desc.Replace(",", "").Replace("\r", "").Replace("\n", " ") + ",");
                // A State that no status has as its Id gives an empty name.
                row.Append(PublicHandle.GetStateName(good.State) + ",");

                // Pic1 to Pic9 follow the same pattern. A null or empty picture gives an empty
                // cell. Otherwise the bytes are saved under a new Guid name, so names do not clash
                // between goods or between exports. The cell holds the path relative to the CSV's
                // folder, for example \pic\<guid>.jpeg.
                if (good.Pic1 != null && good.Pic1.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic1, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                if (good.Pic2 != null && good.Pic2.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic2, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                if (good.Pic3 != null && good.Pic3.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic3, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                if (good.Pic4 != null && good.Pic4.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic4, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                if (good.Pic5 != null && good.Pic5.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic5, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                if (good.Pic6 != null && good.Pic6.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic6, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                if (good.Pic7 != null && good.Pic7.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic7, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                if (good.Pic8 != null && good.Pic8.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic8, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                if (good.Pic9 != null && good.Pic9.Length > 0)
                {
                    var picName = string.Format("\\pic\\{0}.jpeg", Guid.NewGuid());
                    FileHelper.WriteFile(good.Pic9, path + picName, FileMode.OpenOrCreate);
                    row.Append(picName + ",");
                }
                else
                {
                    row.Append(",");
                }

                // The last three cells are the category's full path name, its code and its parent
                // code, which match the final three header columns.
                row.Append(PublicHandle.GetFullPath(good.CategoryId) + ",");
                row.Append(good.CategoryId + ",");
                row.Append(good.PcId + ",");

                // Each row ends with the comma appended after its parent code.
                srDes.WriteLine(row.ToString());
            }
            // If an exception happens earlier, this is skipped, but the using still closes the
            // writer, so the rows already written stay in the file.
            srDes.Flush();
            srDes.Close();
        }
    }
}
