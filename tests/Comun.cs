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

        protected static void SinExcepciones() => Assert.True(Motor.Excepciones.Count == 0, string.Join("\n", Motor.Excepciones));

        public void Dispose()
        {
            try { Directory.Delete(carpeta, true); } catch (IOException) { }
        }
    }
}
