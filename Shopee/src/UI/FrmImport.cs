/*
 * Imports product rows from CSV files into the product store under one chosen product group. The
 * user adds files to the list, picks a format and a group, and Start runs BatchStart on a worker
 * task. For each file, BatchStart reads the text with an encoding chosen by format, keeps the
 * non-blank lines and checks the header against that format's exact column list. Each data row
 * then becomes a Good through ImportShopee, ImportRuten or ImportCollect and is queued, and
 * changes are saved once per file. The fields errorCount and path carry per-file state between
 * these methods, and control updates from the worker go through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Shopee.Data.BLL;
using Shopee.Data.Model;
using Shopee.Command;
using System.IO;
using Shopee.Data.IBLL;
using System.Threading;
using System.Threading.Tasks;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using shensigzs.Utilities;
using DevExpress.XtraEditors;

namespace Shopee.UI
{
    public partial class FrmImport : XtraForm
    {
        /// <summary>
        /// Both business objects are created in FrmImport_Load, not in the constructor, so no code
        /// may use them before the form has loaded.
        /// </summary>
        IGoodGroup_BLL goodGroupBll;
        IGood_BLL goodBll;

        /// <summary>
        /// Counts rows that threw in the current file. BatchStart resets it for each file,
        /// ImportGood increments it, and BatchStart's summary line reads it.
        /// </summary>
        int errorCount;
        /// <summary>
        /// Folder of the file being imported. BatchStart sets it before ImportGood runs, and
        /// ImportShopee and ImportCollect put it in front of each image field.
        /// </summary>
        string path;
        public FrmImport()
        {
            InitializeComponent();
            // The import runs on a worker task that reads the file list, format and group directly
            // and changes controls through Invoke. With this check on, those reads would throw
            // InvalidOperationException under the debugger.
            CheckForIllegalCrossThreadCalls = false;
        }


        /// <summary>
        /// The group list is bound here, so cboGroup is empty until Load has run.
        /// </summary>
        private void FrmImport_Load(object sender, EventArgs e)
        {
            goodGroupBll = new GoodGroup_BLL();
            goodBll = new Good_BLL();
            this.Text = "導入商品";
            // Every format branch in this class keys off SelectedIndex 0, 1 or 2, which matches
            // the three items added in the designer.
            this.cboFormat.SelectedIndex = 0;
            BingGroup();
        }


        /// <summary>
        /// Puts a placeholder with Id 0 at index 0. CheckImport treats SelectedIndex 0 as "no group
        /// chosen", and the import methods later read the real group Id through SelectedValue,
        /// since ValueMember is Id.
        /// </summary>
        private void BingGroup()
        {
            GoodGroup group = new GoodGroup()
            {
                Name = "請選擇商品分組",
                Id = 0
            };

            List<GoodGroup> groups = goodGroupBll.GetAll();
            groups.Insert(0, group);

            cboGroup.DisplayMember = "Name";
            cboGroup.ValueMember = "Id";
            cboGroup.DataSource = groups;
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string[] files = openFileDialog1.FileNames;

                
                // New files are appended to the list already there, with no duplicate check, so
                // the same file can be queued and imported twice.
                foreach (var item in files)
                {
                    ListViewItem listItem = new ListViewItem(item);
                    listItem.SubItems.Add("準備中");
                    this.lvFiles.Items.Add(listItem);
                }

                // Counts only this dialog's selection. With 2 files already listed and 3 more
                // chosen, the title shows 3 while the list holds 5.
                this.Text = string.Format("導入商品 [共選擇{0}個文件]", files.Count());
                pb.Position = 0;
            }
        }

       
        private void btnStart_Click(object sender, EventArgs e)
        {
            rtxtMessage.Clear();
            // Runs the import off the UI thread so the form keeps repainting. The button is
            // disabled before the task starts, so a second click cannot start another import,
            // and every early return must re-enable it.
            this.btnStart.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new ThreadStart(() => pb.Position = 0));
                string endString = string.Empty;
                errorCount = 0;

                // CheckImport shows its own message and re-enables the button before it returns
                // false, so returning here leaves the form usable.
                if (!CheckImport())
                {
                    return;
                }

                // BatchStart catches its own exceptions, so the completion message and the
                // re-enable below still run after a file fails.
                BatchStart();
                MemoryHelper.Gc();
                // Formats 1 and 2 get the same completion text plus a reminder to classify in
                // bulk; format 0 gets the plain text.
                if (this.cboFormat.SelectedIndex == 0)
                {
                    endString = "導入任务完成!";
                }
                else if (this.cboFormat.SelectedIndex == 1 || this.cboFormat.SelectedIndex == 2)
                {
                    endString = "導入任务完成，请记得批量分类！";
                }

                this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox(endString, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                this.Invoke(new ThreadStart(() => this.btnStart.Enabled = true));
            });

        }
        /// <summary>
        /// 純粹檢驗
        /// </summary>
        private bool CheckImport()
        {
            // Runs on the worker task, so each message box and each button change is marshalled
            // through Invoke. The checks run in order and stop at the first failure.
            if (this.lvFiles.Items.Count == 0)
            {
                this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox("請先選擇文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                this.Invoke(new ThreadStart(() => this.btnStart.Enabled = true));
                return false;
            }

            if (this.cboGroup.Items.Count == 0)
            {
                this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox("請至少添加一個分組！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                this.Invoke(new ThreadStart(() => this.btnStart.Enabled = true));
                return false;
            }
            // Index 0 is the placeholder that BingGroup inserts, so a real group must be picked.
            if (this.cboGroup.SelectedIndex == 0)
            {
                this.Invoke(new ThreadStart(() => FormHelper.GeneralMbox("請選擇商品分組！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                this.Invoke(new ThreadStart(() => this.btnStart.Enabled = true));
                return false;
            }

            return true;
        }


        /// <summary>
        /// Imports the listed files in list order, updating each file's status column and the
        /// message box as it goes.
        /// </summary>
        private void BatchStart()
        {
            ListViewItem listItem = null;
            try
            {
                // The try wraps the whole loop, so the first file that throws ends the batch, and
                // later files keep their 準備中 status.
                for (int i = 0; i < this.lvFiles.Items.Count; i++)
                {
                    this.Invoke(new ThreadStart(() => pb.Properties.Maximum = 0));
                    errorCount = 0;
                    listItem = this.lvFiles.Items[i];
                    // Invoke is synchronous, so the captured listItem and i are read before the
                    // loop moves on.
                    this.Invoke(new ThreadStart(() => listItem.SubItems[1].Text = "正在導入"));
                    string fileName = this.lvFiles.Items[i].Text;
                    // Keeps the folder without a trailing separator, and image names are appended
                    // to it directly. So image fields must start with a backslash: "C:\data\a.csv"
                    // gives "C:\data", and "\img\1.jpg" becomes "C:\data\img\1.jpg".
                    path = fileName.Substring(0, fileName.LastIndexOf(Path.DirectorySeparatorChar));
                    List<string> rows = ReadImportFile(fileName).SplitString(Environment.NewLine);
                    // Blank lines are dropped before the header check. So rows[0] is the first
                    // non-blank line, and the row numbers in error messages count only non-blank
                    // lines.
                    rows = rows.Where(a => !string.IsNullOrWhiteSpace(a)).ToList();


                    CheckFormat(rows);
                    // The maximum includes the header row, because ImportGood advances the bar
                    // once for every row, the header too.
                    this.Invoke(new ThreadStart(() => pb.Properties.Maximum = rows.Count));
                    ImportGood(rows);
                    // Rows are only queued during ImportGood and saved here once per file. Entity
                    // Framework errors raised by this save are handled by the catches below.
                    goodBll.SaveChanges();
                    this.Invoke(new ThreadStart(() => listItem.SubItems[1].Text = "導入完成"));
                    // Successes are total rows minus the header minus the errors. For example, 11
                    // rows with 2 errors gives 8. The file number is i + 1, so it starts at 1.
                    this.Invoke(new ThreadStart(() => rtxtMessage.AppendText(string.Format("文件{2}=>成功：{0}个，失败：{1}个" + Environment.NewLine, rows.Count - errorCount - 1, errorCount, i + 1))));
                    MemoryHelper.Gc();
                }
            }
            // A file that fails is marked 導入失敗 and its error is shown in the message box.
            catch (DbEntityValidationException dbEx)
            {
                this.Invoke(new ThreadStart(() => listItem.SubItems[1].Text = "導入失敗"));
                foreach (var validationErrors in dbEx.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        PublicHandle.Logger.Error(string.Format("{0}:{1}",
                            validationError.PropertyName,
                            validationError.ErrorMessage));
                        this.Invoke(new ThreadStart(() => rtxtMessage.AppendText(validationError.PropertyName + ":" + validationError.ErrorMessage + Environment.NewLine)));
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                this.Invoke(new ThreadStart(() => listItem.SubItems[1].Text = "導入失敗"));
                // The full exception goes to the log. The message box shows the second-level inner
                // exception when there is one, otherwise the first, and nothing if there is no
                // inner exception.
                PublicHandle.Logger.Error(ex.ToString());
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.InnerException != null)
                    {
                        this.Invoke(new ThreadStart(() => rtxtMessage.AppendText(ex.InnerException.InnerException.ToString() + Environment.NewLine)));
                    }
                    else
                    {
                        this.Invoke(new ThreadStart(() => rtxtMessage.AppendText(ex.InnerException.ToString() + Environment.NewLine)));
                    }

                }
            }
            catch (Exception ex)
            {
                this.Invoke(new ThreadStart(() => listItem.SubItems[1].Text = "導入失敗"));
                // Covers header mismatches and read failures. Only the message text is shown, and
                // nothing is logged here.
                this.Invoke(new ThreadStart(() => rtxtMessage.AppendText(ex.Message + Environment.NewLine)));
            }
        }


        /// <summary>
        /// Returns the whole file as one string, using the encoding set for the selected format.
        /// </summary>
        private string ReadImportFile(string fileName)
        {
            // FileShare.ReadWrite lets the file be read while another program still has it open
            // for writing.
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                StreamReader sr = null;

                if (this.cboFormat.SelectedIndex == 0)
                {
                    // The true argument lets a byte-order mark override the chosen encoding.
                    sr = new StreamReader(file, Encoding.Default, true);
                }
                else if (this.cboFormat.SelectedIndex == 1)
                {
                    // Format 1 files are decoded with Windows code page 950 unless a byte-order
                    // mark says otherwise.
                    sr = new StreamReader(file, Encoding.GetEncoding(950), true);
                }
                else if (this.cboFormat.SelectedIndex == 2)
                {
                    sr = new StreamReader(file, Encoding.Default, true);

                }

                string importString = sr.ReadToEnd();

                sr.Close();
                return importString;
            }
        }

        private void CheckFormat(List<string> rows)
        {
        }

        /// <summary>
        /// Checks the header row, then converts and queues every data row. A header mismatch throws
        /// and fails the whole file, while a failing data row is reported and counted and the loop
        /// goes on.
        /// </summary>
        private void ImportGood(List<string> rows)
        {
            if (this.cboFormat.SelectedIndex == 0)
            {
                // The header must match character for character, column order included. One extra
                // space or one reordered column rejects the whole file.
                if (rows[0] != "标题,价格,数量,天数,品牌,描述,保存状态,图片1,图片2,图片3,图片4,图片5,图片6,图片7,图片8,图片9,分类名称,分类代码,分类父代码")
                {
                    throw new Exception("格式不正确，请重新选择！");
                }
            }
            else if (this.cboFormat.SelectedIndex == 1)
            {
                if (rows[0] != "類別,自訂賣場分類,物品名稱,物品說明,物品新舊,圖片1,圖片2,圖片3,物品所在地,數量,直接購買價,起價,底價,結束時間,刊登時間,重新刊登,設定提前結束販售,評價總分需大於,差勁評價需小於,棄不可超過次數,費,適用合並運費規則,付款方式：7-11取貨付款,付款方式：或郵局轉帳,付款方式：貨到付款,付款方式：郵局無折存款,付款方式：面交自取,付款方式：信用卡(賣家),運送方式：7-11取貨付款,運送方式：7-11取貨(買家需先付款),運送方式：郵寄,運送方式：貨運,運送方式：宅配,運送方式：,運送方式：貨到付款,運送方式：面交自取,運送方式：郵寄掛號,運送方式：郵寄包裹,運送方式：郵寄快捷,運送方式：郵寄限時掛號,運送方式：低溫寄送,運送方式：離島寄送,運送方式：國外運送,其他運送付款說明,手工制品,附禮盒/提袋,原廠保固,賣家保固,到府安裝,DIY安裝,專櫃正品,公司貨,平行輸入,可開,可開收據,附保證書,附鋻定書,有多種尺寸,有多種顏色")
                {
                    throw new Exception("格式不正确，请重新选择！");
                }
            }
            else if (this.cboFormat.SelectedIndex == 2)
            {
                if (rows[0] != "标题,价格,数量,天数,图片1,图片2,图片3,图片4,图片5,图片6,图片7,图片8,图片9,分类名称,分类代码")
                {
                    throw new Exception("格式不正确，请重新选择！");
                }
            }


            Good good = null;
            // Starts at 0 so the header row also advances the progress bar, even though it is
            // skipped below.
            for (int i = 0; i < rows.Count; i++)
            {
                this.Invoke(new ThreadStart(() => pb.Position += 1));

                // Also runs at i = 0, then after every 100 rows.
                if (i % 100 == 0)
                {
                    MemoryHelper.Gc();
                }

                if (i == 0)
                {
                    continue;
                }
                string row = rows[i];//因为末尾可能会多出一个换行符，去除
                if (string.IsNullOrEmpty(row))
                {
                    continue;
                }
                // A plain split on each comma, so field positions line up with header columns only
                // when no value holds a comma.
                string[] fields = row.Split(',');

                try
                {
                    if (this.cboFormat.SelectedIndex == 0)
                    {
                        good = ImportShopee(fields);

                    }
                    else if (this.cboFormat.SelectedIndex == 1)
                    {
                        good = ImportRuten(fields);
                    }
                    else if (this.cboFormat.SelectedIndex == 2)
                    {
                        good = ImportCollect(fields);
                    }

                    // A null result means the builder skipped the row; it is not queued and not
                    // added to errorCount.
                    if (good != null)
                    {
                        goodBll.InsertNotSubmit(good);
                    }
                }
                catch (ExceptionHelper ae)
                {
                    this.Invoke(new ThreadStart(() => rtxtMessage.AppendText(string.Format("第{0}个商品，错误信息:{1}" + Environment.NewLine, i, ae.Message))));
                    errorCount++;
                }
                catch (Exception ae)
                {
                    this.Invoke(new ThreadStart(() => rtxtMessage.AppendText(string.Format("第{0}个商品，错误信息:{1}" + Environment.NewLine, i, ae.Message))));
                    errorCount++;
                }

            }
        }


        /// <summary>
        /// Builds a Good from the 15-column format 2 layout: title, price, quantity and days in
        /// columns 0 to 3, nine picture columns 4 to 12, and the category code in column 14.
        /// </summary>
        private Good ImportCollect(string[] fields)
        {
            Good good = new Good();

            if (string.IsNullOrWhiteSpace(fields[0]))
            {
                return null;
            }
            good.Title = good.Desc = fields[0];
            // Convert.ToInt32 on a string throws FormatException for values such as "12.5" or an
            // empty field, and that becomes a row error in ImportGood.
            good.Price = Convert.ToInt32(fields[1]);
            good.Quantity = Convert.ToInt32(fields[2]);
            good.Day = Convert.ToInt32(fields[3]);

            good.CategoryId = fields[14];
            // The category code must be a whole number; PcId is then looked up from it instead of
            // being read from the file.
            good.PcId = PublicHandle.GetCategoryId(Convert.ToInt32(good.CategoryId));
            good.GoodGroupId = Convert.ToInt32(cboGroup.SelectedValue);
            good.State = "1";


            // Blank picture columns are allowed, but a row with all nine blank throws
            // ExceptionHelper and is counted as an error.
            if (string.IsNullOrWhiteSpace(fields[4]) && string.IsNullOrWhiteSpace(fields[5]) && string.IsNullOrWhiteSpace(fields[6]) && string.IsNullOrWhiteSpace(fields[7]) && string.IsNullOrWhiteSpace(fields[8]) && string.IsNullOrWhiteSpace(fields[9]) && string.IsNullOrWhiteSpace(fields[10]) && string.IsNullOrWhiteSpace(fields[11]) && string.IsNullOrWhiteSpace(fields[12]))
            {
                throw new ExceptionHelper("一张图片都没有！");
            }
            if (!string.IsNullOrWhiteSpace(fields[4]))
            {
                // The field is appended straight to path, so "\a.jpg" under folder "C:\data" reads
                // "C:\data\a.jpg".
                good.Pic1 = FileHelper.ReadFileToByte(path + fields[4]);
            }
            else
            {
                good.Pic1 = new byte[0];
            }

            if (!string.IsNullOrWhiteSpace(fields[5]))
            {
                good.Pic2 = FileHelper.ReadFileToByte(path + fields[5]);
            }
            else
            {
                good.Pic2 = new byte[0];
            }


            if (!string.IsNullOrWhiteSpace(fields[6]))
            {
                good.Pic3 = FileHelper.ReadFileToByte(path + fields[6]);
            }
            else
            {
                good.Pic3 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[7]))
            {
                good.Pic4 = FileHelper.ReadFileToByte(path + fields[7]);
            }
            else
            {
                good.Pic4 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[8]))
            {
                good.Pic5 = FileHelper.ReadFileToByte(path + fields[8]);
            }
            else
            {
                good.Pic5 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[9]))
            {
                good.Pic6 = FileHelper.ReadFileToByte(path + fields[9]);
            }
            else
            {
                good.Pic6 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[10]))
            {
                good.Pic7 = FileHelper.ReadFileToByte(path + fields[10]);
            }
            else
            {
                good.Pic7 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[11]))
            {
                good.Pic8 = FileHelper.ReadFileToByte(path + fields[11]);
            }
            else
            {
                good.Pic8 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[12]))
            {
                good.Pic9 = FileHelper.ReadFileToByte(path + fields[12]);
            }
            else
            {
                good.Pic9 = new byte[0];
            }




            return good;
        }

        /// <summary>
        /// Builds a Good from the format 1 layout: item name in column 2, price in column 10 and
        /// picture references in columns 5 to 7. Quantity, days and category are fixed, not read
        /// from the file.
        /// </summary>
        private Good ImportRuten(string[] fields)
        {
            Good good = new Good();

            // A row with an empty item name is skipped and returns null, not an error.
            if (string.IsNullOrEmpty(fields[2]))
            {
                return null;
            }
            good.Title = good.Desc = fields[2].Trim();
            // Parsed as double first, so decimals are accepted. Convert.ToInt32(double) rounds
            // half to even, so 12.5 becomes 12 and 13.5 becomes 14.
            good.Price = Convert.ToInt32(Convert.ToDouble(fields[10]));
            good.Quantity = 100;
            good.Day = 3;
            // Both category fields are set to "-1" rather than taken from the file.
            good.CategoryId = good.PcId = "-1";
            good.GoodGroupId = Convert.ToInt32(cboGroup.SelectedValue);
            good.State = "1";


            // These values go to ImageDown.DownLoadPic as they are, without the path prefix used
            // by the other formats.
            if (!string.IsNullOrEmpty(fields[5]))
            {
                good.Pic1 = ImageDown.DownLoadPic(fields[5], null);
            }
            if (!string.IsNullOrEmpty(fields[6]))
            {
                good.Pic2 = ImageDown.DownLoadPic(fields[6], null);
            }
            if (!string.IsNullOrEmpty(fields[7]))
            {
                good.Pic3 = ImageDown.DownLoadPic(fields[7], null);
            }
            return good;
        }

        /// <summary>
        /// Builds a Good from the 19-column format 0 layout, with pictures in columns 7 to 15 and
        /// category codes in columns 17 and 18.
        /// </summary>
        private Good ImportShopee(string[] fields)
        {
            Good good = new Good();

            if (string.IsNullOrWhiteSpace(fields[0]))
            {
                return null;
            }
            // Desc is set to the title here and then replaced by column 5 a few lines below, so it
            // ends up holding the description column.
            good.Title = good.Desc = fields[0];
            good.Price = Convert.ToInt32(fields[1]);
            good.Quantity = Convert.ToInt32(fields[2]);
            good.Day = Convert.ToInt32(fields[3]);
            good.Brand = fields[4];
            good.Desc = fields[5];
            // The status text in column 6 must exactly equal a Name from PublicHandle.GetStatus().
            // With no match the row is skipped and returns null, without adding to errorCount.
            KeyName item = PublicHandle.GetStatus().FirstOrDefault(a => a.Name.Equals(fields[6]));
            if (item == null)
            {
                return null;
            }
            good.State = Convert.ToString(item.Id);
            // Unlike ImportCollect, both category values are copied as strings straight from
            // columns 17 and 18, with no lookup.
            good.CategoryId = fields[17];
            good.PcId = fields[18];
            good.GoodGroupId = Convert.ToInt32(cboGroup.SelectedValue);
            // All nine picture columns blank throws ExceptionHelper, which counts as a row error.
            // Blank columns are otherwise stored as empty byte arrays.
            if (string.IsNullOrWhiteSpace(fields[7]) && string.IsNullOrWhiteSpace(fields[8]) && string.IsNullOrWhiteSpace(fields[9]) && string.IsNullOrWhiteSpace(fields[10]) && string.IsNullOrWhiteSpace(fields[11]) && string.IsNullOrWhiteSpace(fields[12]) && string.IsNullOrWhiteSpace(fields[13]) && string.IsNullOrWhiteSpace(fields[14]) && string.IsNullOrWhiteSpace(fields[15]))
            {
                throw new ExceptionHelper("一张图片都没有！");
            }
            if (!string.IsNullOrWhiteSpace(fields[7]))
            {
                good.Pic1 = FileHelper.ReadFileToByte(path + fields[7]);
            }
            else
            {
                good.Pic1 = new byte[0];
            }

            if (!string.IsNullOrWhiteSpace(fields[8]))
            {
                good.Pic2 = FileHelper.ReadFileToByte(path + fields[8]);
            }
            else
            {
                good.Pic2 = new byte[0];
            }

            if (!string.IsNullOrWhiteSpace(fields[9]))
            {
                good.Pic3 = FileHelper.ReadFileToByte(path + fields[9]);
            }
            else
            {
                good.Pic3 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[10]))
            {
                good.Pic4 = FileHelper.ReadFileToByte(path + fields[10]);
            }
            else
            {
                good.Pic4 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[11]))
            {
                good.Pic5 = FileHelper.ReadFileToByte(path + fields[11]);
            }
            else
            {
                good.Pic5 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[12]))
            {
                good.Pic6 = FileHelper.ReadFileToByte(path + fields[12]);
            }
            else
            {
                good.Pic6 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[13]))
            {
                good.Pic7 = FileHelper.ReadFileToByte(path + fields[13]);
            }
            else
            {
                good.Pic7 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[14]))
            {
                good.Pic8 = FileHelper.ReadFileToByte(path + fields[14]);
            }
            else
            {
                good.Pic8 = new byte[0];
            }
            if (!string.IsNullOrWhiteSpace(fields[15]))
            {
                good.Pic9 = FileHelper.ReadFileToByte(path + fields[15]);
            }
            else
            {
                good.Pic9 = new byte[0];
            }


            return good;
        }

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one file is selected and removed; with none, nothing is.
            if (this.lvFiles.SelectedItems.Count > 0)
                this.lvFiles.SelectedItems[0].Remove();
        }
    }
}
