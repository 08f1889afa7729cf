using System;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Extensions des controles
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// Execute l'action sur le thread du controle : Invoke depuis un autre thread, directement
        /// sinon.
        /// </summary>
        /// <param name="_control">Controle dont le thread execute l'action</param>
        /// <param name="_action">Action a executer</param>
        public static void InvokeIfRequired(this Control _control, Action _action)
        {
            if (_control.InvokeRequired)
                _control.Invoke(_action);
            else
                _action();
        }
    }
}
