/*
 * Drives a Rigidbody across surfaces of several orientations using two swappable velocity
 * delegates, Movimiento for walking and Movimiento_escalar for the escalar mode. Callers invoke
 * each delegate with a speed, a look angle in radians and a camera angle in degrees. Writing a
 * surface name into Direccion installs the lambda pair for that surface and records the name in
 * dre, which Escalar_abajo and Establecer_direccion_escalar_npc later switch on. The Vector2
 * direccion is shared state that the climbing lambdas read at call time, so Establecer_direccion
 * or the NPC helper fills it before those lambdas run. Angle helpers turn input or wall vectors
 * into angles, and two flags hold a timing state that debolver_tiempo sets and the "salida"
 * lambdas raise.
 */
using UnityEngine;

namespace movimientos
{
    /// <summary>
    /// Serializable so Unity can store the public fields, such as dre and direccion_pared, inside a
    /// component that holds an instance.
    /// </summary>
    [System.Serializable]
    public class Moverse
    {
        /// <summary>
        /// Shared signature for every installed movement lambda: the Rigidbody whose velocity is
        /// overwritten, a speed, a look angle already in radians, and a camera angle in degrees
        /// that each lambda multiplies by Mathf.Deg2Rad before adding it to the look angle.
        /// </summary>
        public delegate void mover(Rigidbody impulso, float velocidad, float direccion_mirar,float camara_direccion);
        /// <summary>
        /// debolver_tiempo sets this together with saltar. The "salida" Movimiento lambdas also set
        /// it to true on every call without touching saltar, so the two flags can differ.
        /// </summary>
        bool tiempo;
        bool saltar;
        /// <summary>
        /// Holds the current surface name as written by the Direccion setter. That setter never
        /// leaves it as "salida", because that case writes "abajo". Escalar_abajo and
        /// Establecer_direccion_escalar_npc switch on this value.
        /// </summary>
        public string dre;
        /// <summary>
        /// Both delegates start as no-ops, so calling them before anything replaces them leaves the
        /// Rigidbody untouched.
        /// </summary>
        public Moverse.mover Movimiento = (impulso, velocidad, direccion_mirar,camara_direccion) => { return; };
        public Moverse.mover Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) => { return; };
        /// <summary>
        /// The climbing lambdas read this when they run, not when they are created, so later writes
        /// still take effect. Each one writes direccion.y × 10 into the axis that the matching
        /// Movimiento leaves unchanged.
        /// </summary>
        Vector2 direccion;
        /// <summary>
        /// Only Establecer_direccion_pared writes this and only angulo_de_la_pared reads it,
        /// unchanged.
        /// </summary>
        public Vector2 direccion_pared;
        /// <summary>
        /// ForceMode.Acceleration ignores mass and the force is relative, so it follows the body's
        /// rotation. It cancels Unity's default −9.81 world gravity only while local +Y matches
        /// world +Y.
        /// </summary>
        public void gravedad_artificial(Rigidbody impulso)
        {
            impulso.AddRelativeForce(0, 9.81f, 0,ForceMode.Acceleration);
        }
        /// <summary>
        /// Goes through the Direccion setter, so a known name swaps both delegates and dre, while
        /// an unknown one only turns Movimiento into a no-op.
        /// </summary>
        public void cambiar_direccion(string ddd) {
            Direccion = ddd;
        }
        public string devolver_direccion()
        {
            return Direccion;
        }
        /// <summary>
        /// The chained assignment gives both flags the same value.
        /// </summary>
        public void debolver_tiempo(bool a)
        {
            saltar= tiempo = a;
        }
        public bool Tiempo() {
            return tiempo;
        }
        public bool salto()
        {
            return saltar;
        }
        /// <summary>
        /// Returns the same dre value as devolver_direccion, because the Direccion getter just
        /// returns dre.
        /// </summary>
        public string Direccion_piso() {
            return dre;
        }
        /// <summary>
        /// The setter matches exact, case-sensitive strings. Each known case replaces both
        /// delegates and writes dre. The default case only replaces Movimiento with a no-op and
        /// leaves Movimiento_escalar and dre as they were, which is the path Resbalarse takes.
        /// </summary>
        [SerializeField]
        protected string Direccion {
            get {
                return dre;
            }
            set {
                switch (value)
                {
                    case "abajo":
                        // Velocity lies in the world XZ plane and Y is kept. With θ =
                        // direccion_mirar + camara_direccion·Deg2Rad, x = v·sin θ and z = v·cos θ.
                        // Example: v = 4, look 0 and camera 90 give θ = π/2 and velocity (4, vy,
                        // 0).
                        Movimiento = (impulso,velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.y, velocidad * Mathf.Cos(direccion_mirar+ camara_direccion * Mathf.Deg2Rad));
                        };
                        // The climbing variant ignores velocidad and uses a fixed horizontal speed
                        // of 5. Y comes from direccion.y × 10, so direccion.y = 0.5 gives 5
                        // upward.
                        Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(5 * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), direccion.y*10, 5 * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        dre = "abajo";
                        break;
                    case "arriba":
                        // Same as abajo with z negated. The climbing lambda below also negates the
                        // climb term, so direccion.y = 1 gives −10 on Y.
                        Movimiento = (impulso,velocidad, direccion_mirar,camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.y, -velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(5 * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), -direccion.y*10, -5 * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        dre = "arriba";
                        break;

                    case "frente":
                        // Moves in the XY plane and keeps Z, after shifting the camera angle by
                        // −90 degrees before conversion. Example: look 0 and camera 90 give θ = 0,
                        // so the velocity is (v, 0, vz).
                        Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(velocidad * Mathf.Cos(direccion_mirar + ((camara_direccion-90) * Mathf.Deg2Rad)), -velocidad * Mathf.Sin(direccion_mirar + ((camara_direccion-90) * Mathf.Deg2Rad)), impulso.velocity.z);
                        };
                        // The climb term goes to Z as −direccion.y × 10.
                        Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(5 * Mathf.Cos(direccion_mirar + ((camara_direccion - 90) * Mathf.Deg2Rad)), -5 * Mathf.Sin(direccion_mirar + ((camara_direccion - 90) * Mathf.Deg2Rad)), -direccion.y * 10);
                        };
                        dre = "frente";
                        break;
                    case "atras":
                        // X uses the camera angle +90 and Y uses the camera angle −90. With look 0
                        // and camera 0, x = −v·cos(π/2) ≈ 0 and y = v·sin(−π/2) = −v. The climbing
                        // variant puts +direccion.y × 10 on Z.
                        Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(-velocidad * Mathf.Cos(direccion_mirar + ((camara_direccion + 90) * Mathf.Deg2Rad)), velocidad * Mathf.Sin(direccion_mirar + ((camara_direccion - 90) * Mathf.Deg2Rad)), impulso.velocity.z);
                        };

                        Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(-5 * Mathf.Cos(direccion_mirar + ((camara_direccion + 90) * Mathf.Deg2Rad)), 5 * Mathf.Sin(direccion_mirar + ((camara_direccion - 90) * Mathf.Deg2Rad)), direccion.y * 10);
                        };
                        dre = "atras";
                        break;
                    case "derecha":
                        // Moves in the YZ plane and keeps X. The climbing variant writes
                        // −direccion.y × 10 to X.
                        Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(impulso.velocity.x, velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(-direccion.y*10, 5 * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), 5 * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        dre = "derecha";
                        break;
                    case "izquierda":
                        // Mirrors derecha: Y is negated, and the climbing variant writes
                        // +direccion.y × 10 to X.
                        Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(impulso.velocity.x, -velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(direccion.y * 10, -5 * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), 5 * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        dre = "izquierda";
                        break;

                    case "salida":

                        // Moves like abajo but also sets tiempo to true on each call. The case
                        // then stores "abajo" in dre, so later switches on dre treat the body as
                        // abajo while this Movimiento stays installed.
                        Movimiento = (impulso, velocidad, direccion_mirar,camara_direccion) =>
                        {
                            tiempo = true;
                            impulso.velocity = new Vector3(velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.y, velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            impulso.velocity = new Vector3(5 * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad),direccion.y*10,  5 * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        };
                        dre = "abajo";
                        break;
                    default:
                        // Unknown names, including the empty string from Resbalarse, stop walking
                        // movement but keep the previous Movimiento_escalar and dre.
                        Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) =>
                        {
                            return;
                        };
                        break;
                }
            }
        }
        /// <summary>
        /// Installs only the abajo walking lambda. Unlike setting Direccion to "abajo", it leaves
        /// Movimiento_escalar and dre unchanged.
        /// </summary>
        public virtual void Moverse_Abajo() {
            Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) =>
            {
                impulso.velocity = new Vector3(velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.y, velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
            };
        }
        /// <summary>
        /// This and the Moverse_* methods below apply a velocity at once instead of installing a
        /// delegate. This one uses the same formula as the arriba lambda.
        /// </summary>
        public virtual void Moverse_Arriba(Rigidbody impulso, float velocidad, float direccion_mirar,float camara_direccion)
        {
            impulso.velocity = new Vector3(velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.y, -velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
        }
        /// <summary>
        /// Its formula equals the lambda Direccion installs for "izquierda": X is kept, Y = −v·sin
        /// θ and Z = v·cos θ.
        /// </summary>
        public virtual void Moverse_Derecha(Rigidbody impulso, float velocidad, float direccion_mirar, float camara_direccion)
        {
            impulso.velocity = new Vector3(impulso.velocity.x, -velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), velocidad * Mathf.Cos(direccion_mirar+ camara_direccion * Mathf.Deg2Rad));
        }
        /// <summary>
        /// Its formula equals the lambda Direccion installs for "derecha": Y = +v·sin θ.
        /// </summary>
        public virtual void Moverse_Izquierda(Rigidbody impulso, float velocidad, float direccion_mirar, float camara_direccion)
        {
            impulso.velocity = new Vector3(impulso.velocity.x, velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
        }
        /// <summary>
        /// Uses the XY plane and keeps Z, without the −90 degree camera shift of the frente lambda.
        /// Look 0 and camera 0 give (v, 0, vz).
        /// </summary>
        public virtual void Moverse_Frente(Rigidbody impulso, float velocidad, float direccion_mirar, float camara_direccion)
        {
            impulso.velocity = new Vector3(velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad), velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.z);
        }
        /// <summary>
        /// Negates the X of Moverse_Frente and keeps its Y. Look 0 and camera 90 give (≈0, v, vz).
        /// </summary>
        public virtual void Moverse_Atras(Rigidbody impulso, float velocidad, float direccion_mirar, float camara_direccion)
        {
            impulso.velocity = new Vector3(-velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad), velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.z);
        }
        /// <summary>
        /// The Animator argument is not read. The empty name falls to the setter's default, so only
        /// Movimiento becomes a no-op.
        /// </summary>
        public virtual void Resbalarse(Animator estado) {
            Direccion = "";
        }
        /// <summary>
        /// Returns the angle of direccion measured from +Y toward +X, in radians. It returns 0 when
        /// x/y is NaN (both components 0, or a NaN component) or when none of the three moverse
        /// actions on control is pressed. With y = 0 and x ≠ 0 the division gives ±infinity, so
        /// Atan yields ±π/2. Example: (1, −1) reaches the fourth branch and returns Atan(−1) + π =
        /// 3π/4.
        /// </summary>
        public float Angulo_fuerza(Vector2 direccion,Control_juego control)
        {
            if ((float.IsNaN(direccion.x / direccion.y) == false)&&((control.Rae.moverse.IsPressed() == true) || (control.Yukari.moverse.IsPressed() == true) || (control.Mary.moverse.IsPressed() == true)))
            {
                // The branches are tested in order. The first two cover y ≥ 0 and return the plain
                // arctangent. The next two cover y ≤ 0 and add π. Because of the
                // order, a point with x = 0 and y > 0 always takes the first branch.
                if ((direccion.x >= 0 && direccion.y >= 0)) { return Mathf.Atan(direccion.x / direccion.y); }
                // Results span from −π/2 up to just under 3π/2 rather than −π to π. For example,
                // (−1, 0) gives −π/2 and (−1, −1) gives Atan(1) + π = 5π/4.
                if ((direccion.x <= 0 && direccion.y >= 0)) { return Mathf.Atan(direccion.x / direccion.y); }
                if ((direccion.x <= 0 && direccion.y <= 0)) { return Mathf.Atan(direccion.x / direccion.y) + Mathf.PI; }
                if ((direccion.x > 0 && direccion.y <= 0)) { return Mathf.Atan(direccion.x / direccion.y) + Mathf.PI; }
                else { return 0; }
                
            }else { return 0; }
        }
        /// <summary>
        /// Same angle computation as Angulo_fuerza without the pressed-input test, so any direccion
        /// whose x/y is not NaN gets its angle whatever the input state.
        /// </summary>
        public float Angulo_fuerza_automatico(Vector2 direccion)
        {
            if (float.IsNaN(direccion.x / direccion.y)==false)
            {
                if ((direccion.x >= 0 && direccion.y >= 0)) { return Mathf.Atan(direccion.x / direccion.y); }
                if ((direccion.x <= 0 && direccion.y >= 0)) { return Mathf.Atan(direccion.x / direccion.y); }
                if ((direccion.x <= 0 && direccion.y <= 0)) { return Mathf.Atan(direccion.x / direccion.y) + Mathf.PI; }
                if ((direccion.x > 0 && direccion.y <= 0)) { return Mathf.Atan(direccion.x / direccion.y) + Mathf.PI; }
                else { return 0; }

            }
            else { return 0; }
        }
        /// <summary>
        /// Overwrites the whole shared direccion that the climbing lambdas read.
        /// </summary>
        public void Establecer_direccion(Vector2 a) {
            direccion = a;
        }
        /// <summary>
        /// For the surface named in dre, projects both positions onto a plane and compares their
        /// Atan2 polar angles. direccion.x becomes 1 when the target's angle is larger and −1 when
        /// it is smaller. direccion.y becomes 1 when the target is higher in world Y, else −1. An
        /// unknown dre changes nothing.
        /// </summary>
        public void Establecer_direccion_escalar_npc(Vector3 NPC,Vector3 objetivo)
        {
            switch (dre) { 
                case "abajo":
                    // abajo compares angles in the XZ plane. Example: an NPC at (1, 0, 0) has
                    // angle 0 and a target at (0, 3, 1) has π/2, so x = 1, and since 3 > 0, y = 1.
                    // Atan2 wraps at ±π, so positions on either side of the −X axis compare as far
                    // apart.
                    if(Mathf.Atan2(objetivo.z, objetivo.x)> Mathf.Atan2(NPC.z, NPC.x) && Mathf.Atan2(objetivo.z, objetivo.x)!= Mathf.Atan2(NPC.z, NPC.x))
                    {
                        direccion.x = 1;
                        if(objetivo.y>NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y= -1;
                        }
                    }
                    else if (Mathf.Atan2(objetivo.z, objetivo.x) < Mathf.Atan2(NPC.z, NPC.x) && Mathf.Atan2(objetivo.z, objetivo.x) != Mathf.Atan2(NPC.z, NPC.x))
                    {
                        direccion.x = -1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else
                    {
                        // When the angles are equal, x is zeroed but y is cleared only if the
                        // heights also match. Otherwise y keeps its previous value.
                        direccion.x = 0;
                        if(objetivo.y==NPC.y)
                            direccion.y = 0;
                    }
                    break;
                case "arriba":
                    // Negates Z before Atan2, so the XZ comparison runs in the opposite rotational
                    // sense from abajo.
                    if (Mathf.Atan2(-objetivo.z, objetivo.x) > Mathf.Atan2(-NPC.z, NPC.x) && Mathf.Atan2(-objetivo.z, objetivo.x) != Mathf.Atan2(-NPC.z, NPC.x))
                    {
                        direccion.x = 1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else if (Mathf.Atan2(-objetivo.z, objetivo.x) < Mathf.Atan2(-NPC.z, NPC.x) && Mathf.Atan2(-objetivo.z, objetivo.x) != Mathf.Atan2(-NPC.z, NPC.x))
                    {
                        direccion.x = -1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else
                    {
                        direccion.x = 0;
                        if (objetivo.y == NPC.y)
                            direccion.y = 0;
                    }
                    break;
                case "derecha":
                    // Compares in the YZ plane with Z negated. The y result still comes from world
                    // Y heights, as in every case.
                    if (Mathf.Atan2(objetivo.y, -objetivo.z) > Mathf.Atan2(NPC.y, -NPC.z) && Mathf.Atan2(objetivo.y, -objetivo.z) != Mathf.Atan2(NPC.y, -NPC.z))
                    {
                        direccion.x = 1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else if (Mathf.Atan2(objetivo.y, -objetivo.z) < Mathf.Atan2(NPC.y, -NPC.z) && Mathf.Atan2(objetivo.y, -objetivo.z) != Mathf.Atan2(NPC.y, -NPC.z))
                    {
                        direccion.x = -1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else
                    {
                        direccion.x = 0;
                        if (objetivo.y == NPC.y)
                            direccion.y = 0;
                    }

                    break;
                case "izquierda":
                    // Compares in the YZ plane without negation.
                    if (Mathf.Atan2(objetivo.y, objetivo.z) > Mathf.Atan2(NPC.y, NPC.z) && Mathf.Atan2(objetivo.y, objetivo.z) != Mathf.Atan2(NPC.y, NPC.z))
                    {
                        direccion.x = 1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else if (Mathf.Atan2(objetivo.y, objetivo.z) < Mathf.Atan2(NPC.y, NPC.z) && Mathf.Atan2(objetivo.y, objetivo.z) != Mathf.Atan2(NPC.y, NPC.z))
                    {
                        direccion.x = -1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else
                    {
                        direccion.x = 0;
                        if (objetivo.y == NPC.y)
                            direccion.y = 0;
                    }
                    break;
                case "frente":
                    // Compares in the XY plane.
                    if (Mathf.Atan2(objetivo.y, objetivo.x) > Mathf.Atan2(NPC.y, NPC.x) && Mathf.Atan2(objetivo.y, objetivo.x) != Mathf.Atan2(NPC.y, NPC.x))
                    {
                        direccion.x = 1;
                        if(objetivo.y>NPC.y)
                        {
                            direccion.y= 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else if (Mathf.Atan2(objetivo.y, objetivo.x) < Mathf.Atan2(NPC.y, NPC.x) && Mathf.Atan2(objetivo.y, objetivo.x) != Mathf.Atan2(NPC.y, NPC.x))
                    {
                        direccion.x = -1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else
                    {
                        direccion.x = 0;
                        if (objetivo.y == NPC.y)
                            direccion.y = 0;
                    }
                    break;
                case "atras":
                    // Compares in the XY plane with X negated.
                    if (Mathf.Atan2(objetivo.y, -objetivo.x) > Mathf.Atan2(NPC.y, -NPC.x) && Mathf.Atan2(objetivo.y, -objetivo.x) != Mathf.Atan2(NPC.y, -NPC.x))
                    {
                        direccion.x = 1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else if (Mathf.Atan2(objetivo.y, -objetivo.x) < Mathf.Atan2(NPC.y, -NPC.x) && Mathf.Atan2(objetivo.y, -objetivo.x) != Mathf.Atan2(NPC.y, -NPC.x))
                    {
                        direccion.x = -1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else
                    {
                        direccion.x = 0;
                        if (objetivo.y == NPC.y)
                            direccion.y = 0;
                    }
                    break;
                case "salida":
                    // Uses the same test as abajo. dre only holds "salida" if it is assigned
                    // directly, because the Direccion setter stores "abajo" for that name.
                    if (Mathf.Atan2(objetivo.z, objetivo.x) > Mathf.Atan2(NPC.z, NPC.x) && Mathf.Atan2(objetivo.z, objetivo.x) != Mathf.Atan2(NPC.z, NPC.x))
                    {
                        direccion.x = 1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else if (Mathf.Atan2(objetivo.z, objetivo.x) < Mathf.Atan2(NPC.z, NPC.x) && Mathf.Atan2(objetivo.z, objetivo.x) != Mathf.Atan2(NPC.z, NPC.x))
                    {
                        direccion.x = -1;
                        if (objetivo.y > NPC.y)
                        {
                            direccion.y = 1;
                        }
                        else
                        {
                            direccion.y = -1;
                        }
                    }
                    else
                    {
                        direccion.x = 0;
                        if (objetivo.y == NPC.y)
                            direccion.y = 0;
                    }
                    break;
            }
        }
        public Vector2 obtener_direccion_control() {
            return direccion; }
        public void Establecer_direccion_pared(Vector2 a) { direccion_pared = a; }
        public Vector2 angulo_de_la_pared() { return direccion_pared; }
        /// <summary>
        /// The direccion parameter shadows the field and selects the plane. The method returns the
        /// polar angle of a within that plane in degrees, with per-surface sign flips and ±90
        /// offsets, converting radians through 180 / 3.1415926. Example: "arriba" with a = (0, 0,
        /// 1) gives Atan2(1, 0) = π/2, then 90 − 90 = 0. "abajo" with a = (1, 0, 0) gives −0 − 90 =
        /// −90.
        /// </summary>
        public float Angulo_pared(string direccion,Vector3 a)
        {
            switch (direccion) {
                case "arriba":
                    return Mathf.Atan2(a.z, a.x) * 180 / 3.1415926f - 90;
                case "abajo":
                    return -Mathf.Atan2(a.z,a.x) * 180 / 3.1415926f - 90;
                case "derecha":
                    return (Mathf.Atan2(-a.y, -a.z) * 180 / 3.1415926f) ;
                case "izquierda":
                    return -(Mathf.Atan2(-a.y, -a.z) * 180 / 3.1415926f);
                case "frente":
                    return -Mathf.Atan2(a.y, a.x) * 180 / 3.1415926f - 90;
                case "atras":
                    return -Mathf.Atan2(a.y, -a.x) * 180 / 3.1415926f + 90;
                // salida and any unknown name use the abajo formula.
                case "salida":
                    return -Mathf.Atan2(a.z, a.x) * 180 / 3.1415926f - 90;
                default:
                    return -Mathf.Atan2(a.z, a.x) * 180 / 3.1415926f - 90;
            }

        }
        /// <summary>
        /// Reads dre and installs a lambda that sets a velocity, then adds a relative impulse of 10
        /// along local +Z on every call. Only the "abajo" case replaces Movimiento_escalar. Every
        /// other case replaces Movimiento, and an unknown dre changes neither delegate.
        /// </summary>
        public void Escalar_abajo()
        {
            switch (dre)
            {
                case "abajo":
                    Movimiento_escalar = (impulso, velocidad, direccion_mirar, camara_direccion) => {
                     // X is halved: v = 4, look 0 and camera 90 give x = 2. Y = v × direccion.y,
                     // so 4 × −1 = −4. Z keeps its current value before the impulse is added.
                     impulso.velocity = new Vector3(velocidad*Mathf.Sin(direccion_mirar+camara_direccion*Mathf.Deg2Rad)/2,velocidad*direccion.y, impulso.velocity.z);
                     impulso.AddRelativeForce(new Vector3(0,0,10), ForceMode.Impulse);
                    };
                    break;
                case "arriba":
                    // Y is negated relative to abajo, so direccion.y = 1 moves −v on Y.
                    Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) => {
                        impulso.velocity = new Vector3(velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad) / 2,-velocidad*direccion.y, impulso.velocity.z);
                        impulso.AddRelativeForce(new Vector3(0, 0, 10), ForceMode.Impulse);
                    };
                    break;
                case "frente":
                    Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) => {
                        // Keeps Y, puts −v·cos θ on X and v × direccion.y on Z. atras negates that
                        // Z term.
                        impulso.velocity = new Vector3(-velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.y, velocidad*direccion.y);
                        impulso.AddRelativeForce(new Vector3(0, 0, 10), ForceMode.Impulse);
                    };
                    break;
                case "atras":
                    Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) => {
                        impulso.velocity = new Vector3(-velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.y, -velocidad*direccion.y);
                        impulso.AddRelativeForce(new Vector3(0, 0, 10), ForceMode.Impulse);
                    };
                    break;
                case "derecha":
                    Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) => {
                        // derecha and izquierda keep X and reuse the walking formulas, adding only
                        // the impulse. They do not read direccion.
                        impulso.velocity = new Vector3(impulso.velocity.x, velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        impulso.AddRelativeForce(new Vector3(0, 0, 10), ForceMode.Impulse);
                    };
                    break;
                case "izquierda":
                    Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) => {
                        impulso.velocity = new Vector3(impulso.velocity.x, -velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        impulso.AddRelativeForce(new Vector3(0, 0, 10), ForceMode.Impulse);
                    };
                    break;
                case "salida":
                    Movimiento = (impulso, velocidad, direccion_mirar, camara_direccion) => {
                        // Also raises tiempo on each call, like the salida lambda of the Direccion
                        // setter.
                        tiempo = true;
                        impulso.velocity = new Vector3(velocidad * Mathf.Sin(direccion_mirar + camara_direccion * Mathf.Deg2Rad), impulso.velocity.y, velocidad * Mathf.Cos(direccion_mirar + camara_direccion * Mathf.Deg2Rad));
                        impulso.AddRelativeForce(new Vector3(0, 0, 10), ForceMode.Impulse);
                    };
                    break;
            }
        }
    }
}
