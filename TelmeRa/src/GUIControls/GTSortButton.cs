using System.Windows.Forms;

namespace TelmeRa.GUIControls
{
    public partial class GTSortButton : Button
    {
        public GTSortButton()
        {
            InitializeComponent();
        }

        private int m_index = 0;
        public int SortIndex
        {
            get
            {
                return m_index;
            }
            set
            {
                // Values are clamped to the range of Texts, so setting an out-of-range index
                // selects the nearest end instead of failing. With no Texts the index is 0 and the
                // text is left alone.
                if (value < 0)
                {
                    m_index = 0;
                }
                else if (value > Texts.Length - 1)
                {
                    m_index = System.Math.Max(Texts.Length - 1, 0);
                }
                else
                {
                    m_index = value;
                }
                // Setting SortIndex refreshes the button text from Texts, which is why reassigning it
                // to itself after a language change updates the label.
                if (Texts.Length > 0)
                {
                    this.Text = Texts[m_index];
                }
            }
        }

        private string[] m_Texts = new string[] { "" };
        public string[] Texts
        {
            get { return m_Texts; }
            set
            {
                m_Texts = value;
                // A null or empty array changes the text list but leaves the current button text
                // alone.
                if (value != null && value.Length > 0)
                {
                    this.Text = Texts[0];
                }
            }
        }
    }
}
