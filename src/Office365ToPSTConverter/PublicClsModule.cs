using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Security;
using System.Resources;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Microsoft.Exchange.WebServices.Data;

namespace Office365ToPSTConverter
{
    #region Verification

    /// <summary>
    /// Plain holder for licence fields. Every value, the dates included, is kept as a string, and
    /// nothing here parses or checks them.
    /// </summary>
    public class Lisense
    {
        private string product;
        private string plan;
        private string email_id1;
        private string machine_id1;
        private string serial_no1;
        private string start_date1;
        private string expire_date1;
        private string signature1;
        private string STATUS1;
        private string OffLineKey1;

        public string Product
        {
            get { return product; }
            set { product = value; }
        }
        public string Plan
        {
            get { return plan; }
            set { plan = value; }
        }
        public string email_id
        {
            get { return email_id1; }
            set { email_id1 = value; }
        }
        public string machine_id
        {
            get { return machine_id1; }
            set { machine_id1 = value; }
        }
        public string serial_no
        {
            get { return serial_no1; }
            set { serial_no1 = value; }
        }
        public string start_date
        {
            get { return start_date1; }
            set { start_date1 = value; }
        }
        public string expire_date
        {
            get { return expire_date1; }
            set { expire_date1 = value; }
        }
        public string signature
        {
            get { return signature1; }
            set { signature1 = value; }
        }
        public string STATUS
        {
            get { return STATUS1; }
            set { STATUS1 = value; }
        }
        public string OffLineKey
        {
            get { return OffLineKey1; }
            set { OffLineKey1 = value; }
        }
    }

    #endregion Verfication

    /// <summary>
    /// Product text and links, used for the title bar and for the help, sales and support links.
    /// </summary>
    public class Product
    {
        #region Fileds

        private string pd_title1;
        private string pd_version1;
        private string pd_buyurl1;
        private string pd_sales1;
        private string pd_support1;
        private string pd_helpurl1;
        private string pd_support_url1;
        private string pd_about_url1;
        private string pd_contact_url1;
        private string pd_demo_url1;
        private string copyright1;
        private string company1;

        public string pd_title
        {
            get { return pd_title1; }
            set { pd_title1 = value; }
        }
        public string pd_version
        {
            get { return pd_version1; }
            set { pd_version1 = value; }
        }
        public string pd_buyurl
        {
            get { return pd_buyurl1; }
            set { pd_buyurl1 = value; }
        }
        public string pd_sales
        {
            get { return pd_sales1; }
            set { pd_sales1 = value; }
        }
        public string pd_support
        {
            get { return pd_support1; }
            set { pd_support1 = value; }
        }
        public string pd_helpurl
        {
            get { return pd_helpurl1; }
            set { pd_helpurl1 = value; }
        }
        public string pd_support_url
        {
            get { return pd_support_url1; }
            set { pd_support_url1 = value; }
        }
        public string pd_about_url
        {
            get { return pd_about_url1; }
            set { pd_about_url1 = value; }
        }
        public string pd_contact_url
        {
            get { return pd_contact_url1; }
            set { pd_contact_url1 = value; }
        }
        public string pd_demo_url
        {
            get { return pd_demo_url1; }
            set { pd_demo_url1 = value; }
        }
        public string copyright
        {
            get { return copyright1; }
            set { copyright1 = value; }
        }
        public string company
        {
            get { return company1; }
            set { company1 = value; }
        }

        #endregion Fileds
    }

    /// <summary>
    /// One exported mailbox: the account name, its root node in the folder tree, and the folders
    /// loaded beneath that root.
    /// </summary>
    public class UserMailBox
    {
        #region Fileds

        private string username1;
        private TreeNode RootNode1;
        private List<UserMailBoxFolder> folderList1;

        public string username
        {
            get { return username1; }
            set { username1 = value; }
        }
        public TreeNode RootNode
        {
            get { return RootNode1; }
            set { RootNode1 = value; }
        }
        public List<UserMailBoxFolder> folderList
        {
            get { return folderList1; }
            set { folderList1 = value; }
        }

        #endregion Fileds
    }

    /// <summary>
    /// Ties a tree node to its EWS Folder, its path and its item count. The count is stored here
    /// and is not refreshed from the server.
    /// </summary>
    public class UserMailBoxFolder
    {
        #region Fileds
        private TreeNode FolderNode1;
        private string FolderPath1;
        private int ItemsCount1;
        private Folder folder1;

        public TreeNode FolderNode
        {
            get { return FolderNode1; }
            set { FolderNode1 = value; }
        }
        public string FolderPath
        {
            get { return FolderPath1; }
            set { FolderPath1 = value; }
        }
        public int ItemsCount
        {
            get { return ItemsCount1; }
            set { ItemsCount1 = value; }
        }
        public Folder folder
        {
            get { return folder1; }
            set { folder1 = value; }
        }
        #endregion
    }


    /// <summary>
    /// Maps a folder path to the tree node that shows it.
    /// </summary>
    public class FolderNode
    {
        #region Fileds
        private string folderpath1;
        private TreeNode node1;

        public string folderpath
        {
            get { return folderpath1; }
            set { folderpath1 = value; }
        }
        public TreeNode node
        {
            get { return node1; }
            set { node1 = value; }
        }

        #endregion
    }
}
