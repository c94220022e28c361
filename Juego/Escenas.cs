// The host's build settings: each scene's name, build index and the code that builds it.
using UnityEngine.SceneManagement;

namespace Juego
{
    public static partial class Escenas
    {
        public static void Registrar()
        {
            SceneManager.Registrar("Inicio", 0, Inicio);
            SceneManager.Registrar(NombreJuego, 1, Juego);
        }
    }
}
