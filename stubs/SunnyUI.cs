// Stand-in for the Sunny.UI control library (SunnyUI), which no package registry here serves.
// Each control is a bare subclass of the Windows Forms control it stands for; BaseConfig<T>
// keeps one T as Current. Only what this program uses is declared.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
