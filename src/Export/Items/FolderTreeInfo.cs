using System.Windows.Forms;

namespace Export.Items
{
    /// <summary>
    /// Links a folder name to its tree node and to the table holding that folder's data.
    /// </summary>
    class FolderTreeInfo
    {
        private System.Data.DataTable dataTable;

        public System.Data.DataTable DataTable
        {
            set { dataTable = value; }
            get { return dataTable; }
        }

        private TreeNode treeNode;

        public TreeNode TreeNode
        {
            set { treeNode = value; }
            get { return treeNode; }
        }

        private string folderName;

        public string FolderName
        {
            set { folderName = value; }
            get { return folderName; }
        }
    }
}
