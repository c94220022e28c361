/*
 * Declares save-data shapes: an empty progress class, an NPC record with a dialogue index and
 * mission flags, and an abstract MonoBehaviour whose subclasses implement Accion.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using Guardado;
namespace Datos_del_juego{
	public class Datos_de_progreso{
		public Datos_de_progreso(){
		}
	}
	public class NPC_Datos_guardados{
		int indice_dialogo;
		List<bool> misiones;
	}
	public abstract class acciones_del_NPC:MonoBehaviour{
		public abstract void Accion();
	}
}
