/*
 * Gives a Rigidbody water-like push through one replaceable delegate, fuerza_agua.
 * elegir_direccion_objeto (exit behaviour) and elegir_direccion (entry behaviour) each swap in a
 * lambda chosen by a direction string, and flotar_en_el_agua runs whichever lambda is installed
 * with the current impulso_hacia_arriba. The lambdas read agua, profundidad, impulso_hacia_abajo,
 * rio_direccion and Fuerza_rio each time they run, not when they are built. So agua, or the path
 * set by Elegir_rio, must be assigned before flotar_en_el_agua runs a lambda that uses it.
 * Direccion_nadar is read when a selector runs for "subirse", but on every call for "agua".
 */
using Cinemachine;
using System;
using UnityEngine;
using Unity.VisualScripting;
using static UnityEngine.EventSystems.EventTrigger;

namespace mecanicas
{
    /// <summary>
    /// Clase que se utiliza para crear scripts para flotar y boyar en el agua
    /// </summary>
    [Serializable]
	public class Flotar
	{
		/// <summary>
		/// impulso desde el agua
		/// </summary>
		[SerializeField] protected float impulso_hacia_arriba;
		/// <summary>
		/// Saved copy of impulso_hacia_arriba; it stays 0 until asignar_valor_arriba_default runs.
		/// </summary>
		private float fuerza_arriba_default;
		/// <summary>
		/// Extra impulse along the same axis, used only by the lambdas built in elegir_direccion;
		/// elegir_direccion_objeto never reads it.
		/// </summary>
		[SerializeField] protected float impulso_hacia_abajo;
		/// Profundidad del indicador de altura
		[Range(0, 200)]
		[SerializeField]
		private float profundidad;
		/// Transform del objeto que simula el agua
		[SerializeField]
		protected Transform agua;


		/// Variables para recibir estados del pez
        /// 
		private string Direccion_nadar;
		/// <summary>
		/// Path that the "rio" lambda measures height against and takes its sideways push from.
		/// </summary>
		private CinemachinePath rio_direccion;
		/// <summary>
		/// Position on rio_direccion in valor_m units; the "rio" lambda overwrites it on each
		/// triggered call, and it starts at 0.
		/// </summary>
		private float valor_dis;
		/// <summary>
		/// Never assigned in this class, so it keeps the enum's default value for every path
		/// lookup.
		/// </summary>
		private CinemachinePathBase.PositionUnits valor_m;

		/// Metodos del mundo real
		/// 
		public void Establecer_direccion(string a) { Direccion_nadar = a; }

		/// Metodos de agua
		/// 
		public void Cambiar_profundidad(float a) { profundidad = a; }
		/// <summary>
		/// Must be set before a lambda built for "rio" runs, because that lambda dereferences it on
		/// every call.
		/// </summary>
		public void Elegir_rio(CinemachinePath dir) { rio_direccion = dir; }
		/// <summary>
		/// Calls the installed lambda with the field's current value; before any selector runs,
		/// this is the empty lambda from the field initializer, so nothing happens.
		/// </summary>
		public void flotar_en_el_agua(Rigidbody impulso)
		{
			// Passes the field value in, so the lambdas read the strength as their own parameter,
			// which hides the field of the same name.
			fuerza_agua(impulso, impulso_hacia_arriba);
		}
		/// <summary>
		/// Call before cambiar_impulso_hacia_arriba so that reestablecer_impulso_arriba has a value
		/// to return to; otherwise it restores 0.
		/// </summary>
		public void asignar_valor_arriba_default() { fuerza_arriba_default = impulso_hacia_arriba; }
		public void reestablecer_impulso_arriba() { impulso_hacia_arriba = fuerza_arriba_default; }
		public void cambiar_impulso_hacia_arriba(float a) { impulso_hacia_arriba = a; }
		public void elegir_agua(Transform Agua) { agua = Agua; }

		/// <param name="direccion">
		/// deme parametro de la direccion del impulso
		/// </param>

		// Metodos de salida de agua
		// 
		public void elegir_direccion_objeto(string direccion)
		{
			// Each call replaces fuerza_agua, dropping the previous behaviour; these lambdas use
			// fixed strengths and ignore their impulso_hacia_arriba parameter.
			switch (direccion)
			{
				case "arriba":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						// Example: water at y=0 and profundidad=2 triggers once the body is at
						// y>=2; it then gets a downward push of 1 and its vertical speed set to
						// -1, with x and z speed kept.
						if (impulso.position.y >= agua.transform.position.y + profundidad)
						{
							// The push acts at a world point that keeps only the water's y, so it
							// may also add torque depending on where the body sits.
							impulso.AddForceAtPosition(new Vector3(0f, -1, 0f), new Vector3(0f, agua.transform.position.y, 0f), ForceMode.Impulse);
							// Relative force follows the body's own rotation, unlike the
							// world-space push above.
							impulso.AddRelativeForce(new Vector3(0f, .4f, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, -1f, impulso.velocity.z);
						}

					};
					break;
				case "abajo":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						// Mirror of "arriba": fires only below the water's y minus profundidad and
						// sends the body back up at speed 3.
						if (impulso.position.y <= agua.transform.position.y - profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(0f, 1f, 0f), new Vector3(0f, agua.transform.position.y, 0f), ForceMode.Impulse);
							impulso.AddRelativeForce(new Vector3(0f, .4f, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, 3f, impulso.velocity.z);
						}
					};
					break;
				case "derecha":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						// Same test on the x axis: fires past agua.x + profundidad and sets x
						// speed to -3.
						if (impulso.position.x >= agua.transform.position.x + profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(-1f, 0, 0f), new Vector3(agua.transform.position.x, 0, 0f), ForceMode.Impulse);
							impulso.AddRelativeForce(new Vector3(0f, .4f, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(-3f, impulso.velocity.y, impulso.velocity.z);
						}
					};
					break;
				case "izquierda":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.x <= agua.transform.position.x - profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(1f, 0f, 0f), new Vector3(agua.transform.position.x, 0f, 0f), ForceMode.Impulse);
							impulso.AddRelativeForce(new Vector3(0f, -.4f, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(3f, impulso.velocity.y, impulso.velocity.z);
						}
					};
					break;
				case "frente":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						// Same test on the z axis, pushing back toward negative z.
						if (impulso.position.z >= agua.transform.position.z + profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(0f, 0f, -1f), new Vector3(0f, 0f, agua.transform.position.z), ForceMode.Impulse);
							impulso.AddRelativeForce(new Vector3(0f, 0f, .4f), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, impulso.velocity.y, -3f);
						}
					};
					break;
				case "atras":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.z <= agua.transform.position.z - profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(0f, 0f, 1f), new Vector3(0f, 0f, agua.transform.position.z), ForceMode.Impulse);
							impulso.AddRelativeForce(new Vector3(0f, 0f, -.4f), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, impulso.velocity.y, 3f);
						}
					};
					break;

				// The inner switch runs now, so Direccion_nadar must already be set; a null or
				// unlisted value matches nothing and leaves the previous fuerza_agua in place.
				case "subirse":
					switch (Direccion_nadar)
					{
						case "abajo":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								// Horizontal speed equals the offset to the water transform; for
								// example, water x=5 and body x=2 give x speed 3, while y speed is
								// fixed at 40.
								impulso.velocity = new Vector3(agua.position.x - impulso.position.x, 40, agua.position.z - impulso.position.z);
							};
							break;
						case "salida":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3(agua.position.x - impulso.position.x, 40, agua.position.z - impulso.position.z);
							};
							break;
						case "arriba":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3(agua.position.x - impulso.position.x, -40, agua.position.z - impulso.position.z);
							};
							break;
						case "derecha":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								// Moving sideways drives x at a fixed speed, while y and z follow
								// the offset to the water.
								impulso.velocity = new Vector3(-40, agua.position.y - impulso.position.y, agua.position.z - impulso.position.z);
							};
							break;
						case "izquierda":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3(40, agua.position.y - impulso.position.y, agua.position.z - impulso.position.z);
							};
							break;
						case "frente":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3(agua.position.x - impulso.position.x, agua.position.y - impulso.position.y, -40);
							};
							break;
						case "atras":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3(agua.position.x - impulso.position.x, agua.position.y - impulso.position.y, 40);
							};
							break;
					}
					break;
				// Unlike "subirse", Direccion_nadar is read on every call here; an unlisted value
				// leaves velocity unchanged.
				case "agua":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						switch (Direccion_nadar)
						{
							case "abajo":
								// Only the axis tied to the swim direction is replaced by the
								// offset to the water; for example, 2 units below gives speed +2
								// on that axis.
								impulso.velocity = new Vector3(impulso.velocity.x, agua.position.y - impulso.position.y, impulso.velocity.z);
								break;
							case "arriba":
								impulso.velocity = new Vector3(impulso.velocity.x, agua.position.y - impulso.position.y, impulso.velocity.z);
								break;
							case "derecha":
								impulso.velocity = new Vector3(agua.position.x - impulso.position.x, impulso.velocity.y, impulso.velocity.z);
								break;
							case "izquierda":
								impulso.velocity = new Vector3(agua.position.x - impulso.position.x, impulso.velocity.y, impulso.velocity.z);		
								break;
							case "frente":
								impulso.velocity = new Vector3(impulso.velocity.x, impulso.velocity.y, agua.position.z - impulso.position.z);
								break;
							case "atras":
								impulso.velocity = new Vector3(impulso.velocity.x, impulso.velocity.y, agua.position.z - impulso.position.z);
								break;
						}
					};
					break;
				// Any other string installs a no-op lambda.
				default:
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
					};
					break;
			}

		}


		/// <summary>
		/// Scales only the sideways river impulse in the "rio" lambda; it starts at 1.
		/// </summary>
		[Range(0, 1)]
		private float Fuerza_rio = 1;
		public void Elegir_fuerza_del_rio(float a) { Fuerza_rio = a; }

		/// <summary>
		/// Public and starts as a no-op, so outside code may also replace it, and calling
		/// flotar_en_el_agua before any selector has no effect.
		/// </summary>
		public impulso_del_agua fuerza_agua = (impulso, impulso_hacia_arriba) =>
		{
		};

		/// <summary>
		/// The second argument is the strength that the entry lambdas apply at the water point.
		/// </summary>
		public delegate void impulso_del_agua(Rigidbody impulso, float impulso_hacia_arriba);


		// Metodos de entrada a agua
		//
		public void elegir_direccion(string direccion)
		{
			// Entry version: same trigger tests as elegir_direccion_objeto, but the strength comes
			// from impulso_hacia_arriba and impulso_hacia_abajo, and it adds the "salida" and
			// "rio" cases.
			switch (direccion) 
			{
				case "arriba":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.y >= agua.transform.position.y + profundidad)
						{
							// Example: with strengths 5 and 2, the body gets -5 at the water point
							// and -2 at its centre, then its vertical speed is set to -3.
							impulso.AddForceAtPosition(new Vector3(0f, -impulso_hacia_arriba, 0f), new Vector3(0f, agua.transform.position.y, 0f), ForceMode.Impulse);
							impulso.AddForce(new Vector3(0f, -impulso_hacia_abajo, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, -3f, impulso.velocity.z);
						}

					};
					break;
				case "abajo":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.y <= agua.transform.position.y - profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(0f, impulso_hacia_arriba, 0f), new Vector3(0f, agua.transform.position.y, 0f), ForceMode.Impulse);
							impulso.AddForce(new Vector3(0f, impulso_hacia_abajo, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, 3f, impulso.velocity.z);
						}
					};
					break;
				case "derecha":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.x >= agua.transform.position.x + profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(-impulso_hacia_arriba, 0, 0f), new Vector3(agua.transform.position.x, 0, 0f), ForceMode.Impulse);
							impulso.AddForce(new Vector3(-impulso_hacia_abajo, 0, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(-3f, impulso.velocity.y, impulso.velocity.z);
						}
					};
					break;
				case "izquierda":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.x <= agua.transform.position.x - profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(impulso_hacia_arriba, 0f, 0f), new Vector3(agua.transform.position.x, 0f, 0f), ForceMode.Impulse);
							impulso.AddForce(new Vector3(impulso_hacia_abajo, 0f, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(3f, impulso.velocity.y, impulso.velocity.z);
						}
					};
					break;
				case "frente":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.z >= agua.transform.position.z + profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(0f, 0f, -impulso_hacia_arriba), new Vector3(0f, 0f, agua.transform.position.z), ForceMode.Impulse);
							impulso.AddForce(new Vector3(0f, 0f, -impulso_hacia_abajo), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, impulso.velocity.y, -3f);
						}
					};
					break;
				case "atras":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.z <= agua.transform.position.z - profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(0f, 0f, impulso_hacia_arriba), new Vector3(0f, 0f, agua.transform.position.z), ForceMode.Impulse);
							impulso.AddForce(new Vector3(0f, 0f, impulso_hacia_abajo), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, impulso.velocity.y, 3f);
						}

					};
					break;
				// Same trigger and push as "abajo".
				case "salida":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.y <= agua.transform.position.y - profundidad)
						{
							impulso.AddForceAtPosition(new Vector3(0f, impulso_hacia_arriba, 0f), new Vector3(0f, agua.transform.position.y, 0f), ForceMode.Impulse);
							impulso.AddForce(new Vector3(0f, impulso_hacia_abajo, 0f), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x , 3f, impulso.velocity.z);
						}

					};
					break;

				case "subirse":
					switch (Direccion_nadar)
					{
						case "abajo":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								// The offset is multiplied by 20, so a 0.5-unit gap becomes speed
								// 10 toward the water, with a fixed ±40 on the swim axis.
								impulso.velocity = new Vector3((agua.position.x - impulso.position.x)*20, 40, (agua.position.z - impulso.position.z) * 20);
							};
							break;
						case "salida":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3((agua.position.x - impulso.position.x) * 20, 40, (agua.position.z - impulso.position.z) * 20);
							};
							break;
						case "arriba":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3((agua.position.x - impulso.position.x) * 20, -40, (agua.position.z - impulso.position.z) * 20);
							};
							break;
						case "derecha":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3(-40, (agua.position.y - impulso.position.y) * 20, (agua.position.z - impulso.position.z) * 20);
							};
							break;
						case "izquierda":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3(40, (agua.position.y - impulso.position.y) * 20, (agua.position.z - impulso.position.z) * 20);
							};
							break;
						case "frente":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3((agua.position.x - impulso.position.x) * 20, (agua.position.y - impulso.position.y) * 20, -40);
							};
							break;
						case "atras":
							fuerza_agua = (impulso, impulso_hacia_arriba) =>
							{
								impulso.velocity = new Vector3((agua.position.x - impulso.position.x) * 20, (agua.position.y - impulso.position.y) * 20, 40);
							};
							break;
					}
					break;

				case "agua":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						switch (Direccion_nadar)
						{
							case "abajo":
								// A 10× proportional pull toward the water's level; a body 1 unit
								// below gets speed +10, and the speed falls to 0 as it reaches the
								// level.
								impulso.velocity = new Vector3(impulso.velocity.x, (agua.position.y - impulso.position.y) * 10, impulso.velocity.z);
								break;
							case "arriba":
								impulso.velocity = new Vector3(impulso.velocity.x, (agua.position.y - impulso.position.y) * 10, impulso.velocity.z);
								break;
							case "derecha":
								impulso.velocity = new Vector3((agua.position.x - impulso.position.x) * 10, impulso.velocity.y, impulso.velocity.z);
								break;
							case "izquierda":
								impulso.velocity = new Vector3((agua.position.x - impulso.position.x) * 10, impulso.velocity.y, impulso.velocity.z);
								break;
							case "frente":
								impulso.velocity = new Vector3(impulso.velocity.x, impulso.velocity.y, (agua.position.z - impulso.position.z) * 10);
								break;
							case "atras":
								impulso.velocity = new Vector3(impulso.velocity.x, impulso.velocity.y, (agua.position.z - impulso.position.z) * 10);
								break;
							// "salida" is handled only in this per-call switch, not in the
							// "subirse" switch above it.
							case "salida":
								impulso.velocity = new Vector3(impulso.velocity.x, (agua.position.y - impulso.position.y) * 10, impulso.velocity.z);
								break;

						}
					};
					break;

				// Uses the path instead of agua; the depth test uses valor_dis from the previous
				// trigger, or 0 on the first call.
				case "rio":
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{
						if (impulso.position.y <= rio_direccion.EvaluatePositionAtUnit(valor_dis, valor_m).y - profundidad)
						{

							// Searches the whole path (a radius of -1) with 10 steps per segment
							// from segment 0, and passes the result through StandardizeUnit for
							// valor_m.
							valor_dis = rio_direccion.StandardizeUnit(rio_direccion.FindClosestPoint(impulso.position, 0, -1, 10), valor_m);
							impulso.AddForceAtPosition(new Vector3(0f, impulso_hacia_arriba, 0f), new Vector3(0f, rio_direccion.EvaluatePositionAtUnit(valor_dis, valor_m).y, 0f), ForceMode.Impulse);
							impulso.AddForce(new Vector3(0f, impulso_hacia_abajo, 0f), ForceMode.Impulse);
							// The sideways push takes the normalized Euler angles of the path
							// orientation, mapping the z component to world x and the x component
							// to world z, both scaled by Fuerza_rio.
							impulso.AddForce(new Vector3(rio_direccion.EvaluateOrientation(valor_dis).eulerAngles.normalized.z * Fuerza_rio, 0, rio_direccion.EvaluateOrientation(valor_dis).eulerAngles.normalized.x * Fuerza_rio), ForceMode.Impulse);
							impulso.velocity = new Vector3(impulso.velocity.x, 3f, impulso.velocity.z);
						}
					};
					break;
				default:
					fuerza_agua = (impulso, impulso_hacia_arriba) =>
					{

					};
					break;
			}
		}
	}
}
