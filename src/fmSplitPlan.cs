/*
 * Checks a user-typed split of an area into colon-separated shares and turns it into one percent
 * and area pair per share. The check button reads the total from tbxArea and the shares from
 * tbxScale, then tests them against the selected mode: percents must sum to 100, and areas must
 * sum to the total. If they pass, it fills htPram, locks the share box and enables the confirm
 * button. Editing the shares or switching the mode radio buttons clears htPram and IsChecked and
 * restores the unchecked button state. So htPram is filled by a passing check and emptied by any
 * later edit or mode change.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections;

using XzzLibrary.Source;

namespace AlroVo
{
    public partial class fmSplitPlan : Form
    {
        public fmSplitPlan()
        {
            InitializeComponent();
            Initial();

        }

        public void Initial()
        {

        }

        #region 是否规范输入
        /// <summary>
        /// Set to true by a passing check, and set back to false by share edits, mode changes or a
        /// failed pattern match.
        /// </summary>
        private bool FIsChecked = false;
        /// <summary>
        /// 是否规范输入
        /// </summary>
        [Description("输入是否规范"), Category("Dana")]
        public bool IsChecked 
        {
            get { return FIsChecked; }
            set { if (FIsChecked != value) FIsChecked = value; }
        }
        #endregion

        #region 拆分模式
        /// <summary>
        /// 拆分方式(百分比,亩数)
        /// </summary>
        public ScaleSort ScaleSort = ScaleSort.Percent;
        #endregion

        #region 拆分亩数
        /// <summary>
        /// Written directly by decimal.TryParse in btnCheck_Click rather than through the setter. A
        /// value that fails to parse becomes 0.
        /// </summary>
        private decimal FAreaNumber = 0;

        /// <summary>
        /// 拆分亩数
        /// </summary>
        [Description("拆分亩数"), Category("Dana")]
        public decimal AreaNumber
        {
            get { return FAreaNumber; }
            set
            {
                if (FAreaNumber != value)
                { FAreaNumber = value; }
            }
        }
        #endregion

        #region 返回百分比和亩数
        /// <summary>
        /// 百分比和亩数
        /// </summary>
        private Hashtable FhtPram = new Hashtable();

        /// <summary>
        /// 返回百分比和亩数
        /// </summary>
        [Description("返回百分比和亩数"), Category("Dana")]
        public Hashtable htPram
        {
            // Keys are the share positions 0..n-1. Each value is a two-element decimal array
            // holding the percent first and the area second.
            get { return FhtPram; }
            set 
            {
                if (FhtPram != value)
                FhtPram = value;
            }

        }
        #endregion

        /// <summary>
        /// Each share is first evaluated by xzSqlAnalysis.getValue for the zero test and the sum.
        /// The per-share values stored afterwards come from Convert.ToDecimal on the raw text.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            string Scale = Convert.ToString(this.tbxScale.EditText);
            //比例和
            decimal scale = 0;
            decimal sumPercent = 0;
            decimal sumArea = 0;
            decimal.TryParse(this.tbxArea.EditText, out FAreaNumber);

            // A zero total would make the area-mode percent division divide by zero, so the check
            // stops here.
            if (AreaNumber == 0)
                MessageBoxEx.WarnMessage("分配亩数不能为零,无法进行当前操作");
            else
            {
                // The pattern only requires at least one colon somewhere in the text, so a single
                // value without a colon is rejected.
                Regex re = new Regex(@".{0,}:.{0,}$");
                //若匹配，则通过
                if (re.IsMatch(Scale))
                {
                    string[] Str = Scale.Split(':');
                    //拆分比例和
                    foreach (string part in Str)
                    {
                        // Any share that evaluates to zero aborts the whole check, leaving htPram
                        // and the buttons as they were.
                        scale = xzSqlAnalysis.getValue(part);
                        if (scale != 0)
                            sumPercent += scale;
                        else
                        {
                            MessageBoxEx.WarnMessage("拆分比例不能为零,请重新输入!");
                            return;
                        }
                    }
                    switch (ScaleSort)
                    {
                        //百分比比分配
                        case ScaleSort.Percent:
                            //若比例和正确
                            if (sumPercent == 100)
                            {
                                htPram.Clear();
                                // The loop stops before the last share. Example with total 1000
                                // and "20:30:50": keys 0 and 1 get [20,200] and [30,300].
                                for (int i = 0; i < Str.Length - 1; i++)
                                {
                                    decimal num = Convert.ToDecimal(Str[i]);
                                    htPram.Add(i, new decimal[] { num, AreaNumber * num / 100 });
                                    sumArea += (AreaNumber * num / 100);
                                }
                                // The last share takes the total minus the earlier areas instead
                                // of its own product. This makes the areas add up to the total
                                // exactly even when the division rounds, so the example's key 2
                                // gets [50,500].
                                htPram.Add(Str.Length - 1, new decimal[] { Convert.ToDecimal(Str[Str.Length - 1]), AreaNumber - sumArea });
                                // On success the state is locked so the same input cannot be
                                // checked again until tbxScale changes.
                                IsChecked = true;
                                this.btnCheck.Enabled = !IsChecked;
                                this.tbxScale.ReadOnly = IsChecked;
                                this.btnExec.Enabled = IsChecked;
                            }
                            //比例和不为100
                            else
                            {
                                MessageBoxEx.WarnMessage("拆分比例有误，请按规范用分号(:)隔开输入\n如：\n百分比：20:30:50(和为100%)\n亩数：1000:3000:(和为右上文本框中的亩数)");
                            }
                            break;
                        //按亩数分配
                        case ScaleSort.Area:
                            //若比例和正确
                            if (sumPercent == AreaNumber)
                            {
                                htPram.Clear();
                                for (int i = 0; i < Str.Length - 1; i++)
                                {
                                    decimal num = Convert.ToDecimal(Str[i]);
                                    // Percent is area divided by total times 100. With total 3000
                                    // and "1000:2000", key 0 gets about [33.33,1000].
                                    htPram.Add(i, new decimal[] { num / AreaNumber * 100, num });
                                    sumArea += (num / AreaNumber * 100);
                                }
                                // The last percent is 100 minus the earlier ones, so the percents
                                // total exactly 100 despite decimal truncation. In the example,
                                // key 1 gets about [66.67,2000].
                                htPram.Add(Str.Length - 1, new decimal[] { 100 - sumArea, Convert.ToDecimal(Str[Str.Length - 1]) });
                                IsChecked = true;
                                this.btnCheck.Enabled = !IsChecked;
                                this.tbxScale.ReadOnly = IsChecked;
                                this.btnExec.Enabled = IsChecked;
                            }
                            //比例和不为亩数
                            else
                            {
                                MessageBoxEx.WarnMessage("拆分比例有误，请按规范用分号(:)隔开输入\n如：\n百分比：20:30:50(和为100%)\n亩数：1000:3000:(和为右上文本框中的亩数)");
                            }
                            break;
                    }
                }
                //若不匹配，则返回
                else
                {
                    MessageBoxEx.WarnMessage("拆分比例有误，请按规范用分号(:)隔开输入\n如：\n百分比：20:30:50(和为100%)\n亩数：1000:3000:(和为右上文本框中的亩数)");
                    IsChecked = false;
                }
            }
        }
        private void tbxScale_TextBoxListChanged(object sender, xzTextBoxListChangedEventEventArgs e)
        {
            // Any real change to the shares discards a previous result, so htPram never describes
            // text other than what was checked.
            if (e.NewValue != e.OldValue)
            {
                IsChecked = false;
                this.btnCheck.Enabled = !IsChecked;
                this.tbxScale.ReadOnly = IsChecked;
                this.btnExec.Enabled = IsChecked;
                htPram.Clear();                
            }
        }

        /// <summary>
        /// Both radio buttons use this handler, and switching mode raises CheckedChanged on each,
        /// so it runs twice. Testing both Checked states lets each run settle on the button that is
        /// now selected.
        /// </summary>
        private void rbPercent_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPercent.Checked)
            {
                ScaleSort = ScaleSort.Percent;
                IsChecked = false;
                this.tbxScale.Title = "比例";
                this.btnCheck.Enabled = !IsChecked;
                this.tbxScale.ReadOnly = IsChecked;
                this.btnExec.Enabled = IsChecked;
                htPram.Clear();
            }
            // Switching modes also resets the check, because a result computed under one rule does
            // not hold under the other.
            if (rbArea.Checked)
            {
                ScaleSort = ScaleSort.Area;
                IsChecked = false;
                this.tbxScale.Title = "亩数";
                this.btnCheck.Enabled = !IsChecked;
                this.tbxScale.ReadOnly = IsChecked;
                this.btnExec.Enabled = IsChecked;
                htPram.Clear();                
            }            
        }




    }
}
