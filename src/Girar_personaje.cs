/*
 * Turns a Rigidbody toward a yaw built from a camera angle in degrees plus a joystick angle in
 * radians, with the formula chosen by a direction string. Girar_en_suelo or _definir_escalar
 * installs a closure once into Girar or escalar, and the caller then invokes that delegate each
 * step. The closures read velocidad_angular when they run, so later changes to it apply without
 * reinstalling. Angulo_pared turns a vector into a degree angle from the axis pair that matches
 * the same direction strings.
 */
using UnityEngine;

[System.Serializable]

public class Girar_personaje 
{

    /// <summary>
    /// Weight kept on the current rotation in each Lerp: 0 snaps to the target, 1 never turns, and
    /// 0.2 covers 80% of the remaining angle per call.
    /// </summary>
    [SerializeField, Range(0f,1f)] float velocidad_angular;
    public delegate void Girar_en_el_suelo2(Rigidbody impulso, float camara_libre, float angulo_joistyck);
    /// <summary>
    /// Starts as a no-op, so invoking Girar before Girar_en_suelo leaves the body untouched.
    /// </summary>
    public Girar_en_el_suelo2 Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
    {

    };
    public void Girar_en_suelo(string direccion)
    {
        //empieza aspirando a un angulo generico=
        switch (direccion)
        {           

            case "abajo":

                Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
                {
                    // Example: camara_libre 30 and a joystick angle of π/2 radians give a 120° yaw
                    // target about the world Y axis.
                    impulso.rotation = Quaternion.Lerp(Quaternion.Euler(0, camara_libre + (angulo_joistyck * Mathf.Rad2Deg), 0), impulso.rotation, velocidad_angular);
                };

                break;

            case "arriba":

                Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
                {
                    // Rolls the body 180° about X and negates the yaw sum, so the 120° example
                    // becomes -120°.
                    impulso.rotation = Quaternion.Lerp(Quaternion.Euler(180, -camara_libre - (angulo_joistyck * Mathf.Rad2Deg), 0), impulso.rotation, velocidad_angular);
                };

                break;

            case "derecha":

                Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
                {
                    // For derecha and izquierda the combined angle drives the X axis instead, with
                    // Z fixed at 90 or -90.
                    impulso.rotation = Quaternion.Lerp(Quaternion.Euler(-camara_libre - (angulo_joistyck * Mathf.Rad2Deg), 0, 90), impulso.rotation, velocidad_angular);
                };

                break;

            case "izquierda":
                Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
                {
                    impulso.rotation = Quaternion.Lerp(Quaternion.Euler(camara_libre + (angulo_joistyck * Mathf.Rad2Deg), 0, -90), impulso.rotation, velocidad_angular);
                };

                break;

            case "frente":
                Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
                {
                    // frente and atras add a ±90 offset to the X angle and fix both Y and Z.
                    impulso.rotation = Quaternion.Lerp(Quaternion.Euler(-90 - camara_libre - (angulo_joistyck * Mathf.Rad2Deg), -90, 90), impulso.rotation, velocidad_angular);
                };

                break;

            case "atras":
                Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
                {
                    impulso.rotation = Quaternion.Lerp(Quaternion.Euler(90 - camara_libre - (angulo_joistyck * Mathf.Rad2Deg), 90, 90), impulso.rotation, velocidad_angular);
                };

                break;
            // salida and any unrecognised string fall back to the same formula as abajo.
            case "salida":
                Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
                {
                    impulso.rotation = Quaternion.Lerp(Quaternion.Euler(0, camara_libre + (angulo_joistyck * Mathf.Rad2Deg), 0), impulso.rotation, velocidad_angular);

                };
                break;
            default:
                Girar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
                {
                    impulso.rotation = Quaternion.Lerp(Quaternion.Euler(0, camara_libre + (angulo_joistyck * Mathf.Rad2Deg), 0), impulso.rotation, velocidad_angular);
                };
                break;
        }//fin eleccion
    }
    public delegate void Girar_escalar(Rigidbody impulso, float camara_libre, float angulo_joistyck);
    public Girar_escalar escalar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
    {

    }; //esto solo ocupa el angulo en x, debi poner de suelo y superficie para que se entendiera mejor
    /// <summary>
    /// Only abajo installs a closure; any other string leaves escalar as it was. Unlike Girar's
    /// abajo, this yaw is negated.
    /// </summary>
    public void _definir_escalar(string direccion)
    {
        //empieza aspirando a un angulo generico=
        if (direccion == "abajo")
        {
            escalar = delegate (Rigidbody impulso, float camara_libre, float angulo_joistyck)
            {
                impulso.rotation = Quaternion.Lerp(Quaternion.Euler(0, -camara_libre - (angulo_joistyck * Mathf.Rad2Deg), 0), impulso.rotation, velocidad_angular);
            };
        }
    }

    /// <summary>
    /// Returns degrees from Atan2 on the two components of a that lie in the plane for direccion,
    /// plus a fixed offset.
    /// </summary>
    public float Angulo_pared(string direccion, Vector3 a)
    {

        switch (direccion)
        {
            case "arriba":
                // Example: a = (0,0,1) gives Atan2(1,0) = 90°, minus 90 gives 0; a = (1,0,0) gives
                // -90.
                return Mathf.Atan2(a.z, a.x) * 180 / Mathf.PI - 90;
            case "abajo":
                // Mirrors arriba, so the same (0,0,1) vector yields -180.
                return -1 * Mathf.Atan2(a.z, a.x) * 180 / Mathf.PI - 90;
            case "derecha":
                return Mathf.Atan2(-a.y, -a.z) * 180 / Mathf.PI;
            case "izquierda":
                return -Mathf.Atan2(-a.y, -a.z) * 180 / Mathf.PI;
            case "frente":
                return -1 * Mathf.Atan2(a.y, a.x) * 180 / Mathf.PI - 90;
            case "atras":
                return -1 * Mathf.Atan2(a.y, -a.x) * 180 / Mathf.PI + 90;
            case "salida":
                return -1 * Mathf.Atan2(a.z, a.x) * 180 / Mathf.PI - 90;
            default:
                // Unrecognised strings use the abajo formula, the same as salida.
                return -1 * Mathf.Atan2(a.z, a.x) * 180 / Mathf.PI - 90;
        }
    }

}
