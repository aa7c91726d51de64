using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DalbeVo
{
    // Turns themed drawing on for the controls created inside the scope
    public class EnableThemingInScope : IDisposable
    {
        #region PRIVATE MEMBERS

        // visual style state from before the scope
        private VisualStyleState _oldState;

        #endregion

        #region PUBLIC METHODS
        // constructor
        public EnableThemingInScope(bool enable)
        {
            _oldState = Application.VisualStyleState;
            if (enable)
                Application.VisualStyleState = VisualStyleState.ClientAndNonClientAreasEnabled;
        }
        // gives back the state from before the scope
        public void Dispose()
        {
            Application.VisualStyleState = _oldState;
        }
        #endregion
    }
}
