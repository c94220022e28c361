/*
 * Saves and loads the player's state as JSON in a fixed file under Unity's persistentDataPath.
 * Salvar_jugador builds a Sistema_de_Guardado snapshot from a Rae and writes it to that file.
 * cargar_datos reads the file back into a snapshot, or logs an error and returns null when the
 * file does not exist.
 */
using System.IO;
using UnityEngine;

namespace Guardado{
    [System.Serializable]
    public class Sistema_de_Guardado {
        public float posicionX;
        public float posicionY;
        public float posicionZ;

        public float posicionX1;
        public float posicionY1;
        public float posicionZ1;

        public float posicionX2;
        public float posicionY2;
        public float posicionZ2;

        public float posicionX3;
        public float posicionY3;
        public float posicionZ3;

        public float posicionX4;
        public float posicionY4;
        public float posicionZ4;


        public float posicion5;
        public float posicionY5;
        public float posicionZ5;

        public float anguloX;
        public float anguloY;
        public float anguloZ;

		public float vida;

		/// <summary>
		/// Copies the player's position, angles and life; the numbered positions keep their defaults.
		/// </summary>
		public Sistema_de_Guardado(Rae jugador){
            posicionX = jugador.transform.position.x;
            posicionY = jugador.transform.position.y;
            posicionZ = jugador.transform.position.z;
            // eulerAngles are stored in degrees, in the 0 to 360 range Unity reports.
            anguloX = jugador.transform.eulerAngles.x;
            anguloY = jugador.transform.eulerAngles.y;
            anguloZ = jugador.transform.eulerAngles.z;
            vida = jugador.obtener_vida_Rea();
        }
	}
    public static class Guardar_partida{
    	public static void Salvar_jugador(Rae jugador){
	    	Sistema_de_Guardado datos = new Sistema_de_Guardado(jugador);
	    	//ruta estatica
	    	string ruta = Application.persistentDataPath+"/jugador.save";
	    	// FileMode.Create truncates any existing file, so each save replaces the previous one
	    	// entirely.
	    	FileStream flujo = new FileStream(ruta, FileMode.Create);
	    	StreamWriter brujula = new StreamWriter(flujo);
	    	brujula.Write(JsonUtility.ToJson(datos));
	    	// The writer buffers text, and the underlying stream is closed directly below, so
	    	// without this Flush the JSON could stay in the buffer and never reach the file.
	    	brujula.Flush();
	    	//cerrar flujo
	    	flujo.Close();
	    }
	    //cargar jugador
	    public static Sistema_de_Guardado cargar_datos(){
	    	//ruta estatica
	    	string ruta = Application.persistentDataPath+"/jugador.save";
	    	if(File.Exists(ruta)){
	    		//si existe el archivo
	    		FileStream flujo = new FileStream(ruta, FileMode.Open);
	    		StreamReader brujula = new StreamReader(flujo);
	    		//obtener datos
	    		Sistema_de_Guardado datos =  JsonUtility.FromJson<Sistema_de_Guardado>(brujula.ReadToEnd());
	    		flujo.Close();//cerrar flujo
	    		return datos;
	    	}else	
	        Debug.LogError("no se encontro archivo");
	        // Callers must handle null, which is returned whenever no save file exists.
	        return null;//si los dos retornos fallan
	    }
	}
}
