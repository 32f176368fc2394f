/*
 * Sets up a font dialog with two groups: the font before conversion (a fixed list of names plus
 * two whole numbers) and the font after conversion (an installed font, two sizes, a space option
 * and bold). The constructor loads installed font names into FntNameNet, copies them into
 * cmbTrueFont with some common names moved to the top, and then fills the controls from a
 * comma-separated string. Save joins the controls back into a string with the same nine fields in
 * sRetFont and closes the dialog. Return empties sRetFont, so an empty result tells the caller
 * nothing was saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LsdnConverter
{
    public partial class frmFontInput : Form
    {
        /// <summary>
        /// Filled once by GetFontNameNet and then copied into the combo box by fontOrderChange, so
        /// those two calls must run in that order.
        /// </summary>
        ArrayList FntNameNet = new ArrayList(); //システムに登録されているフォント名の配列(.NET用)

        //フォント設定されたデータを返却する変数
        public string sRetFont = "";

        /// <summary>
        /// コンストラクタ
        /// データに従ってフォント設定フォームの表示入力文字を変更
        /// </summary>
        /// <param name="sData">入力文字列(入力例："OCR-B,4,3,MS P Gothic,3,2,False,0.5,False"</param>
        public frmFontInput(string sData)
        {
            InitializeComponent();
            
            //システムに登録されているフォント名を配列に読み込み
            GetFontNameNet();

            //設定したDataにそった文字に DropdownItemを修正して表示
            // Font Name 
            this.fontOrderChange(cmbTrueFont);

            // Arialを真値フォント初期値とする
            cmbTrueFont.Text = "Arial";

            //入力文字列を分割して各項目に設定
            string[] Data = sData.Split(',');

            // sData must split into at least nine fields or the indexing throws; an empty field
            // keeps whatever the control already shows.
            if (Data[0] != "") cmbSRFont.Text = Data[0];        //SR Font Name
            if (Data[1] != "") nudSRTop.Text = Data[1];     //SR 行間
            if (Data[2] != "") nudSRLeft.Text = Data[2];    //SR 左マージン

            if (Data[3] != "") cmbTrueFont.Text = Data[3];      //True Font
            if (Data[4] != "") nudTrueTop.Text = Data[4];   //True 行間
            if (Data[5] != "") nudTrueLeft.Text = Data[5];  //True 左マージン
            // bool.Parse accepts "True" or "False" in any letter case, which matches what
            // btnSave_Click writes for the check boxes; any other text throws.
            if (Data[6] != "") chkTrueSP.Checked = bool.Parse(Data[6]);     //True Spaceの有無
            if (Data[7] != "") nudTrueSP.Text = Data[7];    //True Space width
            if (Data[8] != "") chkTrueBold.Checked = bool.Parse(Data[8]);       //True 太字の有無

        }

        /// <summary>
        /// ﾘﾀｰﾝﾎﾞﾀﾝ押下時の処理
        /// フォント設定フォームを閉じる
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベントが発生したときの状態</param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Clearing the field here means a caller that reads sRetFont after the dialog closes
            // gets "" rather than an earlier saved string.
            this.sRetFont = "";     //ﾘﾀｰﾝ値をクリア
            this.Close();           //フォームを閉じる
        }

        /// <summary>
        /// システム登録されているフォント名をフォント名配列(For .NET)に登録
        /// @で始まるフォント名や、&で始まるフォント名は２次的にｿｰﾄ
        /// </summary>
        private void GetFontNameNet()
        {
            //@で始まるフォント名や、&で始まるフォント名を別の配列に登録するための配列
            ArrayList newFntName = new ArrayList();

            System.Drawing.Text.InstalledFontCollection collection = new System.Drawing.Text.InstalledFontCollection();
            System.Drawing.FontFamily[] fontFamilies = collection.Families;
            foreach (System.Drawing.FontFamily family in fontFamilies)
            {
                // Names starting with @, & or $ are kept apart so they sort after all ordinary
                // names. For example, Meiryo, @MS Gothic and Arial end up as Arial, Meiryo, @MS
                // Gothic.
                if ( !(family.Name.Substring(0,1)=="@"  || family.Name.Substring(0,1)=="&" || family.Name.Substring(0,1)=="$" ) )
                    FntNameNet.Add(family.Name);        //通常名を配列に登録
                else
                    newFntName.Add(family.Name);        //@始まり、＆始まりの配列に登録
            }
            //通常名を昇順にSort
            FntNameNet.Sort();
            //@始まり、＆始まりの配列を昇順にｿｰﾄ
            newFntName.Sort();
            //@始まり、＆始まりの配列を通常配列の後ろに登録
            FntNameNet.AddRange(newFntName);
        }
    
        /// <summary>
        /// フォント名のListを新規に作成し、-1(表示指定あり)、またはnull指定が無いフォント名を先頭にする
        /// </summary>
        /// <param name="cmbFont">フォント名設定コンボボックス</param>
        private void fontOrderChange(ComboBox cmbFont)
        {
            int orderIndex = -1;
            // The next slot at the top of the list; it grows by one for each preferred name that
            // is found.
            int listIdx = 0;

            string[] fontName = new string[] {
                "Arial Unicode MS",
                "Arial",
                "Arial Black",

                "MS UI Gothic",
                "ＭＳ Ｐゴシック",
                "ＭＳ ゴシック",

                "HGPｺﾞｼｯｸE",
                "HGPｺﾞｼｯｸM",
                "HGSｺﾞｼｯｸE",
                "HGSｺﾞｼｯｸM",
                "HGｺﾞｼｯｸE",
                "HGｺﾞｼｯｸM"
            };

            // Stops the combo box from redrawing during the many item changes; the finally block
            // makes sure EndUpdate runs even if an exception is thrown.
            cmbFont.BeginUpdate();
            try
            {
                //フォントList(.NET用)をｺﾝﾎﾞﾎﾞｯｸｽに登録
                foreach (string fntName in FntNameNet )
                {
                    cmbFont.Items.Add(fntName);
                }

                //フォントを配列の順に並び替え                
                foreach (string fntName in fontName)
                {
                    orderIndex = cmbFont.Items.IndexOf(fntName);
                    // IndexOf gives -1 for a font that is not installed, so that name is skipped.
                    if (orderIndex > -1)
                    {
                        // Inserting at listIdx pushes the original entry down one place, so it is
                        // removed at orderIndex + 1. For example, with [A, Arial, B] and listIdx
                        // 0, the list becomes [Arial, A, Arial, B] and then [Arial, A, B].
                        cmbFont.Items.Insert(listIdx, cmbFont.Items[orderIndex]);
                        cmbFont.Items.RemoveAt(orderIndex + 1);
                        listIdx++;
                    }
                }

                //表示文言にMS UI Gothicを指定
                cmbFont.Text = fontName[3]; 
                //上記指定がない場合はArialを表示文言にする
                if (cmbFont.Text == "")
                    cmbFont.Text = fontName[1];

                if (cmbFont.Name == "cmbTrueFont_10")
                    cmbFont.Items.Add("No Change");
            }
            finally
            {
                cmbFont.EndUpdate();
            }
        }


        /// <summary>
        /// フォーム初期化時
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベントが発生したときの状態</param>
        private void frmFontInput_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ｾｰﾌﾞﾎﾞﾀﾝ押下時の処理
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベントが発生したときの状態</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // 入力内容をﾘﾀｰﾝしようのﾃﾞｰﾀに登録
            // フォント名、マージン上、マージン左、スペース付加有無、スペース付加数、太字
            this.sRetFont = cmbSRFont.Text + "," + nudSRTop.Text + "," + nudSRLeft.Text
                           + "," + cmbTrueFont.Text + "," + nudTrueTop.Text + "," + nudTrueLeft.Text
                           + "," + chkTrueSP.Checked + "," + nudTrueSP.Text + "," + chkTrueBold.Checked;

            // The field order matches the one the constructor parses, so this string can be passed
            // back in to fill the dialog again.
            this.Close();           //フォームを閉じる
        }
    }
}
