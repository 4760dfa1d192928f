using System.Collections.Generic;

namespace WelnoRa.Client.Service.Models
{
    /// <summary>
    /// Size of a terminal tab pane and the offices of the virtual tab, bound from the
    /// "TabSizeOption" section of appsettings.json. Size and Width are CSS values such as "14px".
    /// </summary>
    public class TabSizeOption
    {
        public string Size { get; set; }

        public string Width { get; set; }

        public List<string> SabrePccs { get; set; } = new List<string>();
    }
}
