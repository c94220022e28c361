// The host's build settings: each scene's name, build index and the code that builds it.
using UnityEngine.SceneManagement;

namespace Juego
{
    public static partial class Escenas
    {
        public static void Registrar()
        {
            SceneManager.Registrar("Inicio", 0, () => Inicio(true));
            SceneManager.Registrar(NombreJuego, 1, Juego);
            RegistrarNiveles();
            // pausa's quit loads the title menu ("menu sin intro": the title scene without its intro video)
            // and its restart loads "prueba" (the game scene again); after the level scenes' indices
            SceneManager.Registrar("menu sin intro", 20, () => Inicio(false));
            SceneManager.Registrar("prueba", 21, Juego);
        }
    }
}
