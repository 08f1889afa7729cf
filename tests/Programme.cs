using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UltraAlraniaMeter.Tests
{
    /// <summary>
    /// La fenêtre principale, ouverte une fois sur son propre thread d'interface avec un INI à
    /// elle ; les tests y exécutent leur travail.
    /// </summary>
    public static class Programme
    {
        private static Accueil s_app;

        public static T Exécuter<T>(Func<Accueil, T> _action)
        {
            if (s_app == null)
            {
                Tools.IniFilePath = Path.Combine(Path.GetTempPath(), "ukm-tests-" + Guid.NewGuid() + ".ini");
                ManualResetEvent prêt = new ManualResetEvent(false);
                Exception erreur = null;
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        s_app = new Accueil();
                        s_app.Show();
                    }
                    catch (Exception ex)
                    {
                        erreur = ex;
                    }
                    prêt.Set();
                    if (erreur == null)
                        Application.Run(s_app);
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                prêt.WaitOne();
                if (erreur != null)
                    throw erreur;
            }
            return (T)s_app.Invoke(new Func<T>(() => _action(s_app)));
        }

        /// <summary>
        /// Charge ces lignes comme un log ouvert, avec un Cache neuf
        /// </summary>
        public static Cache Charger(params string[] _arLignes)
        {
            return Exécuter(app => { app.ChargerLignes(_arLignes); return app.Cache; });
        }
    }
}
