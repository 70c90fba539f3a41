/*
 * Dialog that shows profile names as a checked list and deletes the ticked entries from the list
 * box and from the two public lists at once. The caller fills UserProfile and UserFile before
 * showing the form and reads them back afterwards to see which entries remain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
    /// <summary>
    /// Profile　管理
    /// </summary>
    public partial class ProfileManage : Form
    {
        /// <summary>
        /// プロファイル名
        /// </summary>
        public List<string> UserProfile;  //プロファイル格納変数
        /// <summary>
        /// プロファイルファイル名
        /// </summary>
        public List<string> UserFile; // プロファイルファイル名格納変数

        private IContainer components;
        private CheckedListBox chkProfile;
        private Button btnRemove;
        private Button btnOK;
        private Button btnCancel;
        private CheckBox chkSelectAll;
        private Label label1;
        private GroupBox groupBox1;

        public ProfileManage()
        {
            // Created empty. Entries must be added before the form loads, because the load handler
            // copies UserProfile into the list box only once.
            UserProfile = new List<string>(); //ユーザープロファイルを格納
                                              //存储用户个人资料
            UserFile = new List<string>(); // USerファイルを格納

            InitializeComponent();
        }

        //起動時の処理
        private void ProfileManage_Load(object sender, EventArgs e)
        {
            for (int a = 0; a < UserProfile.Count; a++)
            {
                chkProfile.Items.Add(UserProfile[a]);
            }
        }

        //選択したアイテムを消去する
        //消除选定的物品
        private void btnRemove_Click(object sender, EventArgs e)
        {
            bool selAll = chkSelectAll.Checked;
            // Walks from the last index down, so removing item i does not shift the indices still
            // to be visited. For example, with items 0 and 2 ticked, index 2 is removed first and
            // index 0 stays valid.
            for (int i = chkProfile.Items.Count - 1; i >= 0 ; i--)
            {
                if (chkProfile.GetItemChecked(i))
                {
                    chkProfile.Items.RemoveAt(i);
                    // The same index is removed from all three lists, so UserFile must hold one
                    // entry per profile, in the same order as UserProfile.
                    UserProfile.RemoveAt(i);
                    UserFile.RemoveAt(i);
                }
            }
        }

        //すべて選択の切り替え時の処理
        //全部选择切换时的处理
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool chkFlag = chkSelectAll.Checked;
            // Sets every item's tick to match the select-all box, so unticking the box also clears
            // ticks the user made by hand.
            for (int i = 0; i < chkProfile.Items.Count; i++)
            {
                chkProfile.SetItemChecked(i, chkFlag);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
