// Stand-in for the maker's styled button (Core.dll): a plain Button.
using System.Windows.Forms;

namespace Core.UI
{
    public class CustomButton : Button
    {
    }
}
