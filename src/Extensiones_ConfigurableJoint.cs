namespace UnityEngine
{
    /// <summary>
    /// Extension que usan Imitar_animacion_ y ObjetoManipulable para que un ConfigurableJoint imite
    /// la rotacion local de un hueso animado. Esta en el namespace UnityEngine porque quien la llama
    /// solo importa UnityEngine.
    /// </summary>
    public static class Extensiones_ConfigurableJoint
    {
        /// <summary>
        /// Pone targetRotation para que el cuerpo del joint gire hasta la rotacion local
        /// targetLocalRotation, medida desde startLocalRotation (la rotacion local que tenia al
        /// crearse el joint).
        /// </summary>
        public static void SetTargetRotationLocal(this ConfigurableJoint joint, Quaternion targetLocalRotation, Quaternion startLocalRotation)
        {
            // Ejes del joint en el espacio local del cuerpo: x = axis, y = secondaryAxis (hecho
            // perpendicular a axis), z = x cruz y. La rotacion que lleva esos ejes a los locales
            // es LookRotation(z, y), porque y cruz z vuelve a dar x.
            Vector3 x = joint.axis.normalized;
            Vector3 z = Vector3.Cross(x, joint.secondaryAxis).normalized;
            Vector3 y = Vector3.Cross(z, x);
            Quaternion ejes_del_joint = Quaternion.LookRotation(z, y);

            // targetRotation va al reves de la rotacion que se quiere (el joint la lleva a la
            // inversa), y se expresa en los ejes del joint: se cambia de base con ejes_del_joint.
            Quaternion giro_local = Quaternion.Inverse(targetLocalRotation) * startLocalRotation;
            joint.targetRotation = Quaternion.Inverse(ejes_del_joint) * giro_local * ejes_del_joint;
        }
    }
}
