// Stand-in for the Unity engine (UnityEngine physics): the plain physics step on bounds, and the scene queries.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static partial class Physics
    {
        internal const int IgnoreRaycastLayer = 1 << 2;
        internal const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
        internal const int AllLayers = -1;

        static readonly Vector3 gravedadInicial = new Vector3(0f, -9.81f, 0f);
        internal static Vector3 gravity { get; set; } = gravedadInicial;
        internal static bool queriesHitTriggers { get; set; } = true;

        enum Tipo { Disparador, Choque }
        sealed class Estado { public Tipo tipo; }

        // Runtime state of the step: pairs in contact, pairs told to ignore each other.
        [NonSerialized] static Dictionary<(Collider, Collider), Estado> pares = new Dictionary<(Collider, Collider), Estado>(PorReferencia.Par);
        [NonSerialized] static HashSet<(Collider, Collider)> ignorados = new HashSet<(Collider, Collider)>(PorReferencia.Par);

        /// <summary>Keys by identity: two destroyed colliders compare equal under the engine's null rules, but are different keys.</summary>
        sealed class PorReferencia : IEqualityComparer<(Collider, Collider)>
        {
            public static readonly PorReferencia Par = new PorReferencia();
            public bool Equals((Collider, Collider) x, (Collider, Collider) y) => ReferenceEquals(x.Item1, y.Item1) && ReferenceEquals(x.Item2, y.Item2);
            public int GetHashCode((Collider, Collider) x) => HashCode.Combine(x.Item1.GetInstanceID(), x.Item2.GetInstanceID());
        }

        internal static void Reiniciar()
        {
            pares = new Dictionary<(Collider, Collider), Estado>(PorReferencia.Par);
            ignorados = new HashSet<(Collider, Collider)>(PorReferencia.Par);
            gravity = gravedadInicial;
            queriesHitTriggers = true;
        }

        static (Collider, Collider) Clave(Collider a, Collider b) => a.GetInstanceID() < b.GetInstanceID() ? (a, b) : (b, a);

        internal static void IgnoreCollision(Collider a, Collider b, bool ignorar)
        {
            if (a is null || b is null) return;
            if (ignorar) ignorados.Add(Clave(a, b)); else ignorados.Remove(Clave(a, b));
        }

        // ---------------------------------------------------------------- the scene
        internal static List<Collider> CollidersVivos() =>
            Motor.ObjetosActivos().Distinct().SelectMany(g => g.componentes).OfType<Collider>().Where(c => c.Vivo).ToList();

        // ---------------------------------------------------------------- queries
        static bool Toca(Collider c, int mascara, QueryTriggerInteraction q)
        {
            if (((1 << c.gameObject.layer) & mascara) == 0) return false;
            if (!c.isTrigger) return true;
            return q == QueryTriggerInteraction.Collide || (q == QueryTriggerInteraction.UseGlobal && queriesHitTriggers);
        }

        /// <summary>Ray against one collider's bounds (a sphere against its sphere), grown by grosor; a ray that starts inside misses, as in the engine.</summary>
        static bool RayoContra(Collider c, Vector3 origen, Vector3 dir, float maxDist, float grosor, out RaycastHit hit)
        {
            hit = default;
            dir = dir.normalized;
            if (dir == Vector3.zero) return false;
            if (c is SphereCollider s)
            {
                Vector3 centro = s.transform.TransformPoint(s.center);
                float r = s.RadioMundo + grosor;
                Vector3 oc = origen - centro;
                if (oc.sqrMagnitude <= r * r) return false;
                float b = Vector3.Dot(oc, dir), cc = oc.sqrMagnitude - r * r, disc = b * b - cc;
                if (disc < 0f) return false;
                float t = -b - (float)Math.Sqrt(disc);
                if (t < 0f || t > maxDist) return false;
                Vector3 n = (origen + dir * t - centro).normalized;
                hit = new RaycastHit { coll = c, dist = t, normal_ = n, punto = centro + n * s.RadioMundo };
                return true;
            }
            Bounds caja = c.Limites();
            caja.extents += Vector3.one * grosor;
            if (caja.Contains(origen)) return false;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity; int eje = -1; float signo = 0f;
            for (int i = 0; i < 3; i++)
            {
                float o = origen[i], d = dir[i], lo = caja.min[i], hi = caja.max[i];
                if (Math.Abs(d) < 1e-9f) { if (o < lo || o > hi) return false; continue; }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                float sg = -1f;
                if (t1 > t2) { var x = t1; t1 = t2; t2 = x; sg = 1f; }
                if (t1 > tmin) { tmin = t1; eje = i; signo = sg; }
                tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            if (eje < 0 || tmin < 0f || tmin > maxDist) return false;
            Vector3 normal = Vector3.zero; normal[eje] = signo;
            Vector3 punto = origen + dir * tmin;
            if (grosor > 0f) punto = c.Limites().ClosestPoint(punto);
            hit = new RaycastHit { coll = c, dist = tmin, normal_ = normal, punto = punto };
            return true;
        }

        static List<RaycastHit> Lanzar(Vector3 origen, Vector3 dir, float grosor, float maxDist, int mascara, QueryTriggerInteraction q)
        {
            var l = new List<RaycastHit>();
            foreach (var c in CollidersVivos())
                if (Toca(c, mascara, q) && RayoContra(c, origen, dir, maxDist, grosor, out var h)) l.Add(h);
            l.Sort((a, b) => a.distance.CompareTo(b.distance));
            return l;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            var l = Lanzar(origin, direction, 0f, maxDistance, layerMask, queryTriggerInteraction);
            hitInfo = l.Count > 0 ? l[0] : default;
            return l.Count > 0;
        }

        internal static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
            => Lanzar(origin, direction, 0f, maxDistance, layerMask, queryTriggerInteraction).ToArray();

        /// <summary>A sphere swept along a ray: the bounds are grown by the radius; colliders the sphere starts in are skipped.</summary>
        internal static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            var l = Lanzar(origin, direction, Math.Max(radius, 0f), maxDistance, layerMask, queryTriggerInteraction);
            hitInfo = l.Count > 0 ? l[0] : default;
            return l.Count > 0;
        }

        static bool EsferaToca(Collider c, Vector3 p, float r)
        {
            if (c is SphereCollider s) { float rr = r + s.RadioMundo; return (s.transform.TransformPoint(s.center) - p).sqrMagnitude <= rr * rr; }
            return c.Limites().SqrDistance(p) <= r * r;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
            => CollidersVivos().Where(c => Toca(c, layerMask, queryTriggerInteraction) && EsferaToca(c, position, radius)).ToArray();

        internal static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation, int layerMask = AllLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            Vector3 e = Collider.Abs(orientation * new Vector3(halfExtents.x, 0, 0)) + Collider.Abs(orientation * new Vector3(0, halfExtents.y, 0)) + Collider.Abs(orientation * new Vector3(0, 0, halfExtents.z));
            var caja = new Bounds(center, e * 2f);
            return CollidersVivos().Where(c => Toca(c, layerMask, queryTriggerInteraction) && c.Limites().Intersects(caja)).ToArray();
        }

        // ---------------------------------------------------------------- the step
        /// <summary>One physics step: joints break, bodies move, joints hold, bodies stop at solid colliders,
        /// then trigger and collision messages are sent from the overlaps.</summary>
        internal static void Simular(float dt)
        {
            if (dt <= 0f) return;
            var objetos = Motor.ObjetosActivos().Distinct().ToList();
            var cuerpos = objetos.SelectMany(g => g.componentes).OfType<Rigidbody>().Where(r => r.Vivo).ToList();
            var articulaciones = objetos.SelectMany(g => g.componentes).OfType<Joint>().Where(j => !j.destruido).ToList();

            // Joints told to give way (breakForce or breakTorque of zero or less) break before anything moves.
            foreach (var j in articulaciones.ToList())
                if (j.breakForce <= 0f || j.breakTorque <= 0f) { Romper(j, 0f); articulaciones.Remove(j); }
            foreach (var j in articulaciones) Anclar(j);

            // Bodies move, parents before children, each from the world pose it had when the step began.
            cuerpos.Sort((a, b) => Profundidad(a.transform).CompareTo(Profundidad(b.transform)));
            var poses = cuerpos.Select(r => (r.transform.position, r.transform.rotation)).ToList();
            for (int i = 0; i < cuerpos.Count; i++) Integrar(cuerpos[i], poses[i].position, poses[i].rotation, dt);

            // Joints hold their bodies, parents first, so a chain of bones follows its root; a grip on something that doesn't move
            // before the other joints of its body, so what that body holds follows it where the grip keeps it.
            foreach (var j in articulaciones.OrderBy(j => Profundidad(j.transform)).ThenBy(j => j.connectedBody is null || j.connectedBody.isKinematic ? 0 : 1)) Sostener(j, dt);

            // Shapes of this step, and the bodies they belong to.
            var formas = CollidersVivos().Select(c => new Forma(c)).ToList();
            var unidos = new HashSet<(Rigidbody, Rigidbody)>();
            var fijos = articulaciones.Where(k => !k.destruido && k.gameObject != null && k.Fijo && !(k.connectedBody is null)).ToList();
            foreach (var j in articulaciones)
                if (!j.enableCollision && !j.destruido && j.gameObject != null)
                {
                    var a = j.gameObject.GetComponent<Rigidbody>(); var b = j.connectedBody;
                    if (a == null || b == null) continue;
                    unidos.Add((a, b)); unidos.Add((b, a));
                    // what a hand holds doesn't push the body the hand belongs to (its parent's, if the hand is kinematic, or the one it
                    // is locked to) nor the other parts locked to that body
                    if (b.isKinematic) continue;
                    var duenios = fijos.Where(k => k != j && k.gameObject == j.gameObject && !k.connectedBody.isKinematic).Select(k => k.connectedBody).ToList();
                    if (a.isKinematic && a.transform.parent != null) duenios.Add(a.transform.parent.GetComponentInParent<Rigidbody>());
                    duenios.AddRange(fijos.Where(k => duenios.Contains(k.connectedBody)).Select(k => k.gameObject.GetComponent<Rigidbody>()).ToList());
                    foreach (var d in duenios) if (d != null && d != b) { unidos.Add((d, b)); unidos.Add((b, d)); }
                }
            // parts locked to the same body don't push each other
            foreach (var k1 in fijos)
                foreach (var k2 in fijos)
                    if (k1 != k2 && k1.connectedBody == k2.connectedBody && k1.gameObject.GetComponent<Rigidbody>() is Rigidbody a1 && k2.gameObject.GetComponent<Rigidbody>() is Rigidbody a2)
                        unidos.Add((a1, a2));

            bool Excluido(Forma a, Forma b)
            {
                Rigidbody ra = a.cuerpo, rb = b.cuerpo;
                if (ra is null && rb is null) return true;
                if (!(ra is null) && ReferenceEquals(ra, rb)) return true;
                if (ignorados.Count > 0 && ignorados.Contains(Clave(a.c, b.c))) return true;
                if ((ra != null && !ra.detectCollisions) || (rb != null && !rb.detectCollisions)) return true;
                return ra != null && rb != null && unidos.Contains((ra, rb));
            }

            // A moving body is stopped at every solid collider it went into, at the face it came through, and rubs along it;
            // parents first, and a push carries the bodies under it along (their shapes are measured anew), so a held hand is not pushed twice.
            // One within the contact offset (in contact, as reported below) may only close that gap in the next step.
            var inicio = new Dictionary<Rigidbody, Vector3>();
            for (int i = 0; i < cuerpos.Count; i++) inicio[cuerpos[i]] = poses[i].position;
            Vector3 Movido(Rigidbody r) => r != null && inicio.TryGetValue(r, out var p0) ? r.transform.position - p0 : Vector3.zero;
            var impulsos = new Dictionary<(Collider, Collider), Vector3>(PorReferencia.Par);
            var velAntes = cuerpos.ToDictionary(r => r, r => r.vel);
            var debajo = new Dictionary<Rigidbody, List<Forma>>();
            List<Forma> Debajo(Rigidbody r) => debajo.TryGetValue(r, out var l) ? l : debajo[r] = formas.Where(f => f.c.transform.IsChildOf(r.transform)).ToList();
            int Hondura(Forma f) => f.cuerpo != null && !f.cuerpo.isKinematic ? Profundidad(f.cuerpo.transform) : int.MaxValue;
            foreach (var (x, y) in Cercanos(formas, 0.01f).OrderBy(par => Math.Min(Hondura(par.Item1), Hondura(par.Item2))))
            {
                if (x.c.isTrigger || y.c.isTrigger || Excluido(x, y)) continue;
                float margen = Math.Max(x.c.contactOffset, y.c.contactOffset);
                foreach (var (mio, otro) in new[] { (x, y), (y, x) })
                {
                    var r = mio.cuerpo;
                    if (r == null || r.isKinematic || !r.Vivo) continue;
                    if (!Penetracion(mio.b, otro.b, margen, out Vector3 n, out float p) || (p <= 1e-5f && !Solapan(mio, otro, margen))) continue;
                    // two moving bodies share the contact by mass (a part's with the body it is locked to): the lighter gives way the more
                    var o = otro.cuerpo != null && !otro.cuerpo.isKinematic && otro.cuerpo.Vivo ? otro.cuerpo : null;
                    float parte = o == null ? 1f : Masa(o, null) / (Masa(r, null) + Masa(o, null));
                    if (p > 1e-5f)
                    {
                        Entrada(mio.b, otro.b, Movido(r) - Movido(otro.cuerpo), ref n, ref p);
                        r.transform.position += n * p * parte;
                        foreach (var f in Debajo(r)) f.Medir();
                        if (o != null) { o.transform.position -= n * p * (1f - parte); foreach (var f in Debajo(o)) f.Medir(); }
                    }
                    Vector3 vOtro = otro.cuerpo != null ? otro.cuerpo.vel : Vector3.zero;
                    Vector3 rel = r.vel - vOtro;
                    float vn0 = Vector3.Dot(rel, n), vn = vn0 + Math.Max(0f, -p) / dt;
                    if (vn >= 0f) continue;
                    // The push into the collider is cancelled; friction (0.6, the engine's default material) takes from the slide.
                    Vector3 tangente = rel - n * vn0;
                    float vt = tangente.magnitude, quita = Math.Min(vt, FriccionPorDefecto * -vn);
                    Vector3 cambio = n * vn + (vt > 1e-6f ? tangente / vt * quita : Vector3.zero);
                    r.vel -= cambio * parte;
                    if (o != null) o.vel += cambio * (1f - parte);
                    var k = (mio.c, otro.c);
                    impulsos[k] = (impulsos.TryGetValue(k, out var ya) ? ya : Vector3.zero) + n * (-vn * r.mass * parte);
                }
            }

            // Overlaps of this step, by kind.
            foreach (var f in formas) f.Medir();
            var ahora = new Dictionary<(Collider, Collider), Tipo>(PorReferencia.Par);
            var porCollider = formas.ToDictionary(f => f.c);
            foreach (var (a, b) in Cercanos(formas, 0.01f))
            {
                if (Excluido(a, b)) continue;
                bool disparador = a.c.isTrigger || b.c.isTrigger;
                if (!disparador && (a.cuerpo == null || a.cuerpo.isKinematic) && (b.cuerpo == null || b.cuerpo.isKinematic)) continue;
                float margen = disparador ? 0f : Math.Max(a.c.contactOffset, b.c.contactOffset);
                if (!Solapan(a, b, margen)) continue;
                ahora[Clave(a.c, b.c)] = disparador ? Tipo.Disparador : Tipo.Choque;
            }

            // Messages: Exit for pairs that parted (dropped silently when one side is gone or off), then Enter or Stay.
            var antes = pares;
            pares = new Dictionary<(Collider, Collider), Estado>(PorReferencia.Par);
            foreach (var par in antes)
            {
                if (ahora.TryGetValue(par.Key, out var t) && t == par.Value.tipo) continue;
                var (a, b) = par.Key;
                if (!a.Vivo || !b.Vivo) continue;
                if (par.Value.tipo == Tipo.Disparador) { Avisar(a, "OnTriggerExit", b); Avisar(b, "OnTriggerExit", a); }
                else
                {
                    Avisar(a, "OnCollisionExit", Choque(a, b, null, Vector3.zero, velAntes));
                    Avisar(b, "OnCollisionExit", Choque(b, a, null, Vector3.zero, velAntes));
                }
            }
            foreach (var par in ahora)
            {
                var (a, b) = par.Key;
                bool seguia = antes.TryGetValue(par.Key, out var e) && e.tipo == par.Value;
                pares[par.Key] = new Estado { tipo = par.Value };
                string fase = seguia ? "Stay" : "Enter";
                if (par.Value == Tipo.Disparador)
                {
                    Avisar(a, "OnTrigger" + fase, b);
                    Avisar(b, "OnTrigger" + fase, a);
                }
                else
                {
                    Bounds la = porCollider[a].b, lb = porCollider[b].b;
                    Penetracion(la, lb, Math.Max(a.contactOffset, b.contactOffset), out Vector3 n, out _);
                    Vector3 imp = (impulsos.TryGetValue((a, b), out var i1) ? i1 : Vector3.zero) - (impulsos.TryGetValue((b, a), out var i2) ? i2 : Vector3.zero);
                    var contacto = Contacto(la, lb, n);
                    Avisar(a, "OnCollision" + fase, Choque(a, b, contacto, imp, velAntes));
                    Avisar(b, "OnCollision" + fase, Choque(b, a, contacto, -imp, velAntes));
                }
            }
        }

        const float FriccionPorDefecto = 0.6f;

        /// <summary>A collider as the step sees it: its body and its world shape.</summary>
        sealed class Forma
        {
            public readonly Collider c;
            public readonly Rigidbody cuerpo;
            public Bounds b;
            public Vector3 centro;
            public float radio = -1f;
            public Forma(Collider c) { this.c = c; cuerpo = c.attachedRigidbody; Medir(); }
            public void Medir()
            {
                b = c.Limites();
                if (c is SphereCollider s) { centro = s.transform.TransformPoint(s.center); radio = s.RadioMundo; }
            }
        }

        /// <summary>Pairs whose boxes (grown by margen) meet, found by sweeping along X; pairs of two bodiless colliders are left out.</summary>
        static List<(Forma, Forma)> Cercanos(List<Forma> formas, float margen)
        {
            var orden = formas.OrderBy(f => f.b.min.x).ToArray();
            var l = new List<(Forma, Forma)>();
            for (int i = 0; i < orden.Length; i++)
            {
                var a = orden[i]; float fin = a.b.max.x + margen;
                for (int k = i + 1; k < orden.Length && orden[k].b.min.x <= fin; k++)
                {
                    var b = orden[k];
                    if (a.cuerpo is null && b.cuerpo is null) continue;
                    Vector3 amin = a.b.min, amax = a.b.max, bmin = b.b.min, bmax = b.b.max;
                    if (amin.y > bmax.y + margen || bmin.y > amax.y + margen || amin.z > bmax.z + margen || bmin.z > amax.z + margen) continue;
                    l.Add((a, b));
                }
            }
            return l;
        }

        static int Profundidad(Transform t) { int d = 0; for (var x = t.parent; x != null; x = x.parent) d++; return d; }

        static void Integrar(Rigidbody r, Vector3 pos, Quaternion rot, float dt)
        {
            var t = r.transform;
            // a kinematic body is where its transform is: a child one goes with its parent, as in the engine
            if (r.isKinematic) { pos = t.position; rot = t.rotation; }
            if (r.destinoPos.HasValue) { pos = r.destinoPos.Value; r.destinoPos = null; }
            if (r.destinoRot.HasValue) { rot = r.destinoRot.Value; r.destinoRot = null; }
            r.TomarFuerzas(out Vector3 acel, out Vector3 dv, out Vector3 acelAng, out Vector3 dw);
            if (!r.isKinematic && !r.IsSleeping())
            {
                foreach (var cf in r.gameObject.componentes.OfType<ConstantForce>())
                {
                    if (cf.destruido || !cf.enabled) continue;
                    acel += (cf.force + rot * cf.relativeForce) / r.mass;
                    acelAng += (cf.torque + rot * cf.relativeTorque) / r.mass;
                }
                if (r.useGravity) acel += gravity;
                r.vel += dv + acel * dt;
                r.velAng += dw + acelAng * dt;
                r.vel *= Mathf.Clamp01(1f - r.drag * dt);
                r.velAng *= Mathf.Clamp01(1f - r.angularDrag * dt);
                if (r.velAng.magnitude > r.maxAngularVelocity) r.velAng = r.velAng.normalized * r.maxAngularVelocity;
                r.AplicarRestricciones();
                pos += r.vel * dt;
                float w = r.velAng.magnitude;
                if (w > 1e-6f) rot = Quaternion.AngleAxis(w * dt * Mathf.Rad2Deg, r.velAng / w) * rot;
            }
            if (t.position != pos) t.position = pos;
            if (t.rotation != rot) t.rotation = rot;
        }

        // ---------------------------------------------------------------- joints
        /// <summary>Where a joint holds its body: the body's place relative to the connected body (or the world) when it was set up.</summary>
        static void Anclar(Joint j)
        {
            var r = j.gameObject.GetComponent<Rigidbody>();
            if (j.anclado && j.anclaCuerpo == j.connectedBody) return;
            if (r == null) return;
            j.anclaCuerpo = j.connectedBody;
            j.anclaRelativa = j.connectedBody != null ? j.connectedBody.transform.InverseTransformPoint(r.position) : r.position;
            j.anclado = true;
        }

        static void Sostener(Joint j, float dt)
        {
            if (j.destruido || !j.anclado || j.gameObject == null || !j.gameObject.activeInHierarchy) return;
            var r = j.gameObject.GetComponent<Rigidbody>();
            if (r == null || !r.Vivo) return;
            var otro = j.connectedBody;
            if (otro is null != j.anclaCuerpo is null || (otro != null && !otro.Vivo)) return;
            // Which body gives way: not one that can't (kinematic, or held by another locked joint to a kinematic body or the world);
            // else the lighter side (with the bodies it holds locked), the joint's own body when they weigh the same or more.
            bool cede = !Inmovil(r, j) && (otro == null || Inmovil(otro, j) || Masa(r, j) <= Masa(otro, j));
            if (!cede && (otro == null || Inmovil(otro, j))) return;
            Vector3 destino = otro != null ? otro.transform.TransformPoint(j.anclaRelativa) : j.anclaRelativa;
            Vector3 d = r.position - destino;
            float? limite = j.Fijo ? 0f : j.Limite;
            if (!limite.HasValue) return;
            float exceso = d.magnitude - limite.Value;
            if (exceso <= 1e-6f) { j.currentForce = Vector3.zero; return; }
            Vector3 dir = d.normalized;
            Vector3 correccion = -dir * exceso;
            float fuerza = (cede ? r : otro).mass * exceso / (dt * dt);
            j.currentForce = correccion.normalized * fuerza;
            if (fuerza > j.breakForce) { Romper(j, fuerza); return; }
            if (cede) r.transform.position = r.position + correccion;
            else
            {
                // the body that follows what it holds leaves the bodies under it where they are (a held hand stays at its grip)
                var debajo = otro.gameObject.GetComponentsInChildren<Rigidbody>().Where(b => b != otro).Select(b => (b, b.transform.position)).ToList();
                otro.transform.position = otro.position - correccion;
                foreach (var (b, p) in debajo) b.transform.position = p;
            }
            // the body that gave way takes the other's velocity (locked), or loses its speed away from it (limited)
            Rigidbody sigue = cede ? r : otro, guia = cede ? otro : r;
            Vector3 vGuia = guia != null ? guia.vel : Vector3.zero, lejos = cede ? dir : -dir;
            float hacia = Vector3.Dot(sigue.vel - vGuia, lejos);
            if (j.Fijo) sigue.vel = vGuia;
            else if (hacia > 0f) sigue.vel -= lejos * hacia;
        }

        static bool Inmovil(Rigidbody b, Joint salvo) => b.isKinematic || b.gameObject.componentes.OfType<Joint>()
            .Any(k => k != salvo && !k.destruido && k.anclado && k.Fijo && (k.connectedBody is null || k.connectedBody.isKinematic));
        static float Masa(Rigidbody b, Joint salvo) => b.mass + b.gameObject.componentes.OfType<Joint>()
            .Where(k => k != salvo && !k.destruido && k.Fijo && !(k.connectedBody is null) && !k.connectedBody.isKinematic).Sum(k => k.connectedBody.mass);

        static void Romper(Joint j, float fuerza)
        {
            var g = j.gameObject;
            if (g != null)
                foreach (var mb in g.componentes.OfType<MonoBehaviour>().ToList())
                    if (!mb.destruido) Motor.Mensaje(mb, "OnJointBreak", fuerza, true);
            if (!j.destruido) Object.Destroy(j);
            j.anclado = false;
        }

        // ---------------------------------------------------------------- contacts
        /// <summary>How far box a is inside box b (grown by margen) along the axis of least overlap; n points from b to a.</summary>
        static bool Penetracion(Bounds a, Bounds b, float margen, out Vector3 n, out float p)
        {
            n = Vector3.up; p = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                float izq = a.max[i] - b.min[i], der = b.max[i] - a.min[i];
                if (izq < -margen || der < -margen) { p = 0f; return false; }
                if (izq < p) { p = izq; n = Vector3.zero; n[i] = -1f; }
                if (der < p) { p = der; n = Vector3.zero; n[i] = 1f; }
            }
            if (float.IsPositiveInfinity(p)) p = 0f;
            return true;
        }

        /// <summary>For a box a that was clear of box b when the step began and moved mov against it: the face of b it
        /// crossed last (the one it came in through, even when a fast body went past b's middle) and how deep it is.</summary>
        static void Entrada(Bounds a, Bounds b, Vector3 mov, ref Vector3 n, ref float p)
        {
            float ultima = -1f;
            for (int i = 0; i < 3; i++)
            {
                float d = mov[i];
                if (Math.Abs(d) < 1e-6f) continue;
                float hueco = d > 0f ? b.min[i] - (a.max[i] - d) : (a.min[i] - d) - b.max[i];
                if (hueco < -1e-3f) continue;
                float t = Math.Max(hueco, 0f) / Math.Abs(d);
                if (t <= ultima) continue;
                ultima = t;
                n = Vector3.zero; n[i] = d > 0f ? -1f : 1f;
                p = d > 0f ? a.max[i] - b.min[i] : b.max[i] - a.min[i];
            }
        }

        static bool Solapan(Forma a, Forma b, float margen)
        {
            if (a.radio >= 0f)
            {
                float ra = a.radio + margen;
                if (b.radio >= 0f) { float rr = ra + b.radio; return (b.centro - a.centro).sqrMagnitude <= rr * rr; }
                return b.b.SqrDistance(a.centro) <= ra * ra;
            }
            if (b.radio >= 0f) return Solapan(b, a, margen);
            var la = a.b;
            la.extents += Vector3.one * margen;
            return la.Intersects(b.b);
        }

        static ContactPoint Contacto(Bounds a, Bounds b, Vector3 n)
        {
            Vector3 mn = Vector3.Max(a.min, b.min), mx = Vector3.Min(a.max, b.max);
            Vector3 punto = (mn + mx) * 0.5f;
            int eje = n.x != 0 ? 0 : n.y != 0 ? 1 : 2;
            // The point lies on the face of b that a touches.
            punto[eje] = n[eje] > 0 ? b.max[eje] : b.min[eje];
            float sep = -(Math.Max(0f, mx[eje] - mn[eje]));
            return new ContactPoint { punto = punto, normal_ = n, separacion = sep };
        }

        static Collision Choque(Collider este, Collider otro, ContactPoint? contacto, Vector3 impulso, Dictionary<Rigidbody, Vector3> vel)
        {
            var re = este.attachedRigidbody; var ro = otro.attachedRigidbody;
            Vector3 ve = re != null && vel.TryGetValue(re, out var v1) ? v1 : Vector3.zero;
            Vector3 vo = ro != null && vel.TryGetValue(ro, out var v2) ? v2 : Vector3.zero;
            var col = new Collision { otroCollider = otro, otroCuerpo = ro, velRelativa = vo - ve, impulso = impulso };
            if (contacto.HasValue)
            {
                var c = contacto.Value;
                // Seen from este, the normal points from the other collider towards este.
                bool deA = Clave(este, otro).Item1 == este;
                if (!deA) c.normal_ = -c.normal_;
                c.este = este; c.otro = otro; c.impulso = impulso.magnitude;
                col.puntos = new[] { c };
            }
            return col;
        }

        /// <summary>Sends a contact message to the scripts on the collider's object and, when the body is on another object, on the body's.</summary>
        static void Avisar(Collider c, string mensaje, object arg)
        {
            // an object turned off earlier in this step gets no more messages
            if (c.gameObject == null || !c.gameObject.activeInHierarchy) return;
            Enviar(c.gameObject, mensaje, arg);
            var r = c.attachedRigidbody;
            if (r != null && r.gameObject != c.gameObject) Enviar(r.gameObject, mensaje, arg);
        }

        static void Enviar(GameObject g, string mensaje, object arg)
        {
            if (g.destruido) return;
            // As in the engine, contact messages reach disabled scripts too.
            foreach (var mb in g.componentes.OfType<MonoBehaviour>().ToList())
                if (!mb.destruido) Motor.Mensaje(mb, mensaje, arg, true);
        }
    }
}
