/*
 * Generic classes and constraints exercised by practica_generica; Datos_genericos holds one value,
 * set by Apdata and read by devolver.
 */
using System.Threading.Tasks;
using UnityEngine;
namespace pruebas_genericas
{
    public class Datos_genericos<T>
    {
        private T item;
        /// <summary>
        /// Has no await, so the task completes at once with default(T), which is null for string.
        /// </summary>
        public async Task<T> Send(T modelo)
        {
            return default;
        }
        public void Apdata(T variable)
        {
            item = variable;
        }
        public T devolver()
        {
            return item;
        }
    }
    public class d<T,U>
    {
    }
    /// <summary>
    /// Fixes d's second type argument to int.
    /// </summary>
    public class ffsd<T> : d<T, int>
    {
    }
    public class a<T,U>: d<T,U>
    {
    }
    /// <summary>
    /// Only types that implement I_generico, such as A2, are accepted.
    /// </summary>
    public class generica_I<T> where T: I_generico
    {
    }
    public class A1
    {
        public T metodo_generico<T>(T param)
        {
            return param;
        }
    }
    public class A2:I_generico
    {
        public void Send(int modelo)
        {
        }
    }
    public class C1<T,X,Y,Z>
    {
    }
    public class C2<T, X, Y, Z> where T :I_generico
    {
    }

    public class practica_generica
    {
        private C1<int, string, bool, float> C1_var = new C1<int, string, bool, float>();
        private generica_I<A2> adf = new generica_I<A2>();
        private Datos_genericos<string> a = new Datos_genericos<string>();
        public void start()
        {
            A1 b = new A1();
            // The type argument is given explicitly, and the returned 5 is discarded.
            b.metodo_generico<int>(5);
        }
        public async Task caso() 
        {
            // Awaits the already-completed task; its default result is discarded.
            await a.Send("");
        }
    }
}
