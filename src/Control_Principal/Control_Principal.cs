/*
 * Declares two empty Unity control classes in the Control_Principal namespace.
 */
using UnityEngine;
using Cinemachine;
using Sistema_de_vida;
using Sistema_de_sonido;
using Guardado;
using Detectores;

namespace Control_Principal{
    public class Control_Yukari{}
    public class Control_Mary{}
}
