/*
 * WPF user control code-behind; its constructor only loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace App.Views
{
    /// <summary>
    /// ProgressBar.xaml 的交互逻辑
    /// </summary>
    public sealed partial class ComponentView : System.Windows.Controls.UserControl
    {
        public ComponentView()
        {
            // Elements named in the XAML exist only after this call.
            this.InitializeComponent();

        }
    }
}
