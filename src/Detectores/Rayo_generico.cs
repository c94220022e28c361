/*
 * Holds raycast settings edited in the Unity inspector (distance, direction, offset, ignored layer
 * mask and origin Transform), plus a RaycastHit field and a surface normal and mesh point that
 * callers store through the setters. The two delegate fields start as empty anonymous methods, so
 * they can be invoked without a null check until a caller replaces them.
 */
using UnityEngine;
namespace Detectores{
	[System.Serializable]
	public class Rayo_generico{
		public RaycastHit rayo;
		/// <summary>
		/// As an sbyte, the distance can be at most 127 and can also be negative.
		/// </summary>
		[SerializeField] protected sbyte distancia;
		[SerializeField]protected Vector3 direccion;
		[SerializeField]protected Vector3 dezplazamiento;
		protected Vector3 normal_pared;
		[SerializeField]protected LayerMask ignorar_capa;
		[SerializeField,Tooltip("son los objetos donde saldan los detectores")]protected Transform Punto;
		[SerializeField]private Vector3 punto_espacio;
		public LayerMask capa()=>ignorar_capa;
		public Transform Puntos()=>Punto;
		public Vector3 direcciones()=>direccion;
		public Vector3 Obtener_dezplazamiento()=>dezplazamiento;
		public sbyte Distancia() => distancia;
		public Vector3 normal_de_la_superficie() => normal_pared;
		public void definir_normal(Vector3 normal) => normal_pared = normal;
		public void definir_punto(Vector3 a) => punto_espacio = a;
		public Vector3 Punto_de_la_malla()=>punto_espacio;
		public delegate void funcion(string a,int e);
		public delegate void funcion2();
		public funcion Accion_rayo = delegate(string a,int e) {};
		public funcion2 desacer_accion = delegate() {};
	}
}
