using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace FinanceC.Resources.UI.CustomClasses
{
    /// <summary>
    /// A grid that raises MouseBottomEdge when the mouse comes within a few pixels of its bottom
    /// edge. It sees the mouse only where it is hit, so it needs a Background.
    /// </summary>
    public class MainGrid : Grid
    {
        private const double EdgeSize = 5;

        public event EventHandler MouseBottomEdge;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (MouseBottomEdge != null && ActualHeight - e.GetPosition(this).Y <= EdgeSize)
            {
                MouseBottomEdge(this, EventArgs.Empty);
            }
        }
    }
}
