// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the Windows CE soft keyboard that
// POReceipt.Designer.cs creates. The desktop has no soft keyboard, so it is a plain component.
namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : System.ComponentModel.Component
    {
        public InputPanel(System.ComponentModel.IContainer container)
        {
            container.Add(this);
        }
    }
}
