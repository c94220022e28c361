using System;
using System.IO;
using Juego;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pruebas
{
    /// <summary>Each test starts the host anew, with its own empty data folder.</summary>
    public abstract class Comun : IDisposable
    {
        protected readonly string carpeta = Path.Combine(Path.GetTempPath(), "juego-pruebas-" + Guid.NewGuid().ToString("N"));

        protected Comun()
        {
            Directory.CreateDirectory(carpeta);
            Environment.SetEnvironmentVariable("JUEGO_DATOS", carpeta);
            Debug.Salida = null;
            Debug.Registro.Clear();
        }

        protected static void Ordenes(params string[] lineas)
        {
            foreach (var l in lineas) Anfitrion.Ejecutar(l);
        }

        protected static T Componente<T>(string objeto) where T : Component => Anfitrion.Buscar(objeto)?.GetComponent<T>();

        /// <summary>The distance between two points, as Vector3.Distance reckons it (the stand-in keeps that for itself).</summary>
        protected static float Distancia(Vector3 a, Vector3 b) { var d = a - b; return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
        protected static float Producto(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
        /// <summary>The angle in degrees between two rotations, as Quaternion.Angle reckons it.</summary>
        protected static float Angulo(Quaternion a, Quaternion b) => (float)(2 * Math.Acos(Math.Min(1, Math.Abs(a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w))) * 180 / Math.PI);

        protected static void SinExcepciones() => Assert.True(Motor.Excepciones.Count == 0, string.Join("\n", Motor.Excepciones));

        public void Dispose()
        {
            try { Directory.Delete(carpeta, true); } catch (IOException) { }
        }
    }
}
