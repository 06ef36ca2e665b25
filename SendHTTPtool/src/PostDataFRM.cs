using System;
using System.Windows.Forms;

namespace SendHTTPtool
{
    public partial class PostDataFRM : Form
    {
        /// <summary>
        /// The text to post: the box's text after OK, else the text passed in.
        /// </summary>
        public string postedData;
        public PostDataFRM(string dataToPost)
        {
            InitializeComponent();
            postedData = dataToPost;
            TBpostData.Text = dataToPost;
        }

        private void BTNok_Click(object sender, EventArgs e)
        {
            postedData = TBpostData.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
