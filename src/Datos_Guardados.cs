/*
 * Holds game state as flat public fields. Each field is a float, int, bool or string. Vectors and
 * quaternions are split into per-component floats. The Serializable attribute lets Unity's
 * serializers handle instances of this plain class.
 */
using UnityEngine;
[System.Serializable]
public class Datos_Guardados
{
    /// <summary>
    /// Position of rae as three floats; rebuild a Vector3 from X, Y and Z in that order.
    /// </summary>
    public float posicion_raeX;
    public float posicion_raeY;
    public float posicion_raeZ;

    /// <summary>
    /// Position components for yuklari, read by these exact field names.
    /// </summary>
    public float posision_yuklariX;
    public float posision_yuklariY;
    public float posision_yuklariZ;


    /// <summary>
    /// Rotation kept as the four quaternion components rather than Euler angles, so all of X, Y, Z
    /// and W are needed to rebuild it.
    /// </summary>
    public float rotacion_raeX;
    public float rotacion_raeY;
    public float rotacion_raeZ;
    public float rotacion_raeW;

    /// <summary>
    /// Rotation for yukari, split into quaternion components the same way as rae's.
    /// </summary>
    public float rotacion_yukariX;
    public float rotacion_yukariY;
    public float rotacion_yukariZ;
    public float rotacion_yukariW;


    public float co_x;
    public float co_y;
    public float co_z;

    public string direccion;

    /// <summary>
    /// Per-item counts stored as ints. Each count is a separate field, so adding an item means
    /// adding a field here.
    /// </summary>
    public int Papaya_cantidad;
    public int Mango_cantidad;
    public int Sanida_cantidad;
    public int sandia_partida;
    public int pera;
    public int coco;
    public int coco_cocido;
    public int uva;
    public int cebolla;
    public int cebolla_cocida;
    public int jitomate;
    public int jitomate_cocido;
    public int agua;
    public int huevo;
    public int huevo_cocido;
    public int pescado;
    public int pescado_cocido;
    public int leche;
    public int pan;
    public int trigo;

    /// <summary>
    /// Flags with the _D suffix are bools, except tronco_cantidad_D, which holds a count.
    /// </summary>
    public bool machete_D;
    public bool martillo_D;
    public bool palo_D;
    public bool barilla_D;
    public bool Tronco_D;
    public int tronco_cantidad_D;

    public bool toga;
    public bool vestido;
    public bool vestido_corto;
    public bool anillo;
    public bool ropa_fresca;
    public bool sombrero_viejo;
    public bool brazalete;
    public bool usas_aretes;

    /// <summary>
    /// Stored as a whole-number int, so any fractional part of the hour is not kept.
    /// </summary>
    public int hora_del_dia;

    public float Rea_vida;
    public float Yukari_vida;

    public bool Interfaz_activada;
    /// <summary>
    /// Language is an int index, and the three volume settings are floats.
    /// </summary>
    public int lenguaje;
    public float Volumen_ambiente;
    public float Volumen_efectos;
    public float Volumen_voces;

    public int Nivel_juego;
    public bool puede_sumerjirse;
    public bool escena_inicial;
    public int dia;

    /// <summary>
    /// LL_ flags are one bool per item or character, kept separately from the counts above.
    /// </summary>
    public int dia_final;
    public int dia_pelo;
    public bool LL_anillo;
    public bool LL_ropa_fresca;
    public bool LL_vestido;
    public bool LL_vestido_corto;
    public bool LL_sombrero;
    public bool LL_brazalete;
    public bool LL_toga;
    public bool LL_tronco;
    public bool LL_machete;
    public bool LL_aretes;
    public bool LL_palo;
    public bool LL_martillo;
    public bool LL_barilla;
    public bool LL_mango;
    public bool LL_sandia;
    public bool LL_sandia_partida;
    public bool LL_pera;
    public bool LL_coco;
    public bool LL_coco_cocido;
    public bool LL_pan;
    public bool LL_pez;
    public bool LL_pescado_cocido;
    public bool LL_trigo;
    public bool LL_agua;
    public bool LL_leche;
    public bool LL_jitomate;
    public bool LL_jitomate_cocido;
    public bool LL_uva;
    public bool LL_cebolla;
    public bool LL_cebolla_cocida;
    public bool LL_papaya;
    public bool LL_huevo;
    public bool LL_huevo_cocido;
    public bool LL_yukari;

    /// <summary>
    /// One bool per action, saved alongside the camera angles that follow.
    /// </summary>
    public bool tomar;
    public bool hablar;
    public bool comer;
    public bool tomar_arma;
    public bool correr;
    public bool guardar_item;
    public bool dormir;

    public float angulo_X;
    public float angulo_Y;

    public bool ropa_act;

    /// <summary>
    /// Name of the previous scene, kept as a string.
    /// </summary>
    public string escena_pasada;




}
