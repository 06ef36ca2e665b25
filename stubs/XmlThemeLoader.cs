// Stand-in for the XCoolForm library's theme loader, which no registry serves. ApplyTheme reads
// a theme file such as
//   <XCoolFormTheme><TitleBar BackColor="#3C7BC8" CaptionColor="White" /><Border Color="#3C7BC8" /></XCoolFormTheme>
// and gives its colours to the title strip and border of ThemeForm, an XCoolForm.
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

public class XmlThemeLoader
{
    public Form ThemeForm { get; set; }

    public void ApplyTheme(string path)
    {
        XmlDocument theme = new XmlDocument();
        theme.Load(path);
        XCoolForm.XCoolForm form = (XCoolForm.XCoolForm)ThemeForm;
        form.TitleBar.TitleBarBackColor = ReadColor(theme, "TitleBar/@BackColor", form.TitleBar.TitleBarBackColor);
        form.TitleBar.TitleBarCaptionColor = ReadColor(theme, "TitleBar/@CaptionColor", form.TitleBar.TitleBarCaptionColor);
        form.Border.BorderColor = ReadColor(theme, "Border/@Color", form.Border.BorderColor);
        form.PerformLayout();
        form.Invalidate();
    }

    static Color ReadColor(XmlDocument theme, string path, Color fallback)
    {
        XmlNode node = theme.DocumentElement.SelectSingleNode(path);
        return node == null ? fallback : ColorTranslator.FromHtml(node.Value);
    }
}
