using System.Reflection;
using System.Windows.Forms;

namespace CE99
{
    /// <summary>
    /// バージョン情報画面（Help > О программе）
    /// Shows the program's name and version as the assembly carries them.
    /// </summary>
    public partial class about : Form
    {
        public about()
        {
            InitializeComponent();

            AssemblyName name = typeof(about).Assembly.GetName();
            productLabel.Text = name.Name;
            versionLabel.Text = "Версия " + name.Version.ToString();
        }
    }
}
