/*
 * Spends one unit of the selected food from the pause menu inventory, either on the player or on
 * Yukari. Both public methods switch on the same Comida_seleccionada string across twenty food
 * names. Each name owns an integer counter, two TextMeshPro labels (the inventory count and its
 * plantilla copy) and a fixed slot of _C. Comer passes six values from that slot to
 * control_rae.Recuperarse_pausa. alimentar_yukari first asks control_rae.Yukari_En_la_cabeza, then
 * passes only resistencia_yukari to control_rae.alimentar_yuka. The two methods draw from the same
 * counters, so a unit used by one is gone for the other.
 */
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;
public partial class pausa : MonoBehaviour
{
    /// <summary>
    /// Consumes one unit of the selected food and applies its values through
    /// control_rae.Recuperarse_pausa. The selection is matched as an exact, case-sensitive string.
    /// A name outside the twenty cases, or a counter already at zero, leaves everything unchanged
    /// and shows no message. Every case follows the same order: check the count, decrement it,
    /// rewrite both labels, then apply the effect.
    /// </summary>
    public void Comer()
    {
        // The case order ties each name to an _C index, from 0 for sandia to 19 for trigo. Adding,
        // removing or reordering a food means keeping the index in step here and in the matching
        // case of alimentar_yukari.
        switch (Comida_seleccionada)
        {
            case "sandia":

                // This greater-than-zero guard is what keeps the counter from going negative. With
                // sandia at 0 the case falls straight to break and no recovery is applied.
                if (sandia > 0)
                {

                    // Decrementing before the labels are written means they show the remaining
                    // count. With sandia at 3, both labels end up reading 2.
                    sandia -= 1;
                    // Appending an empty string converts the int count into the text SetText
                    // takes.
                    Sanida_cantidad.SetText(sandia + "");

                    //plantilla sandia
                    sandia_cantidad_plantilla.SetText(sandia + "");

                    // Sends the six values of _C[0] in the order vida, resistencia_Vida, duracion,
                    // recuperacion_energia, perdida_energia, id. The effect is applied only after
                    // the unit has been removed from the counter.
                    control_rae.Recuperarse_pausa(_C[0].vida, _C[0].resistencia_Vida, _C[0].duracion, _C[0].recuperacion_energia, _C[0].perdida_energia, _C[0].id);

                }


                break;

            // Index 1. It has its own counter, separate from the whole sandia, so eating one never
            // changes the other.
            case "sandia partida":

                if (sandia_partida > 0)
                {


                    sandia_partida -= 1;
                    Sandida_partida_cantidad.SetText(sandia_partida + "");
                    //plantilla sandia partida
                    Sandida_partida_cantidad_plantilla.SetText(sandia_partida + "");

                    control_rae.Recuperarse_pausa(_C[1].vida, _C[1].resistencia_Vida, _C[1].duracion, _C[1].recuperacion_energia, _C[1].perdida_energia, _C[1].id);
                }


                break;

            // Index 2, same check, decrement, two labels, then recovery.
            case "mango":

                if (mango > 0)
                {
                    mango -= 1;
                    mango_cantidad.SetText(mango + "");

                    //plantilla mango
                    mango_cantidad_plantilla.SetText(mango + "");

                    control_rae.Recuperarse_pausa(_C[2].vida, _C[2].resistencia_Vida, _C[2].duracion, _C[2].recuperacion_energia, _C[2].perdida_energia, _C[2].id);
                }


                break;

            // The case label is papaya, but the counter it checks, decrements and shows is papayo.
            // Renaming one does not rename the other.
            case "papaya":

                if (papayo > 0)
                {


                    papayo -= 1;
                    papaya_cantidad.SetText(papayo + "");

                    //plantilla papaya
                    papaya_cantidad_plantilla.SetText(papayo + "");

                    // Index 3 feeds the recovery for papaya.
                    control_rae.Recuperarse_pausa(_C[3].vida, _C[3].resistencia_Vida, _C[3].duracion, _C[3].recuperacion_energia, _C[3].perdida_energia, _C[3].id);
                }


                break;

            // Index 4; like every case it only acts when its own counter is above zero.
            case "pera":

                if (pera > 0)
                {


                    pera -= 1;
                    pera_cantidad.SetText(pera + "");
                    //plantilla pera
                    pera_cantidad_plantilla.SetText(pera + "");

                    control_rae.Recuperarse_pausa(_C[4].vida, _C[4].resistencia_Vida, _C[4].duracion, _C[4].recuperacion_energia, _C[4].perdida_energia, _C[4].id);
                }

                break;
            // Index 5. Raw coco and coco cocido below are separate counters with separate _C
            // slots, so their effects can differ.
            case "coco":

                if (coco > 0)
                {


                    coco -= 1;
                    coco_cantidad.SetText(coco + "");
                    //plantilla coco
                    coco_cantidad_plantilla.SetText(coco + "");

                    control_rae.Recuperarse_pausa(_C[5].vida, _C[5].resistencia_Vida, _C[5].duracion, _C[5].recuperacion_energia, _C[5].perdida_energia, _C[5].id);
                }

                break;
            // Index 6, the cooked variant of coco.
            case "coco cocido":

                if (coco_cocido > 0)
                {


                    coco_cocido -= 1;
                    coco_cocido_cantidad.SetText(coco_cocido + "");
                    //plantilla coco cocido
                    coco_cocido_cantidad_plantilla.SetText(coco_cocido + "");

                    control_rae.Recuperarse_pausa(_C[6].vida, _C[6].resistencia_Vida, _C[6].duracion, _C[6].recuperacion_energia, _C[6].perdida_energia, _C[6].id);
                }

                break;
            // The counter is uvas while both labels are named uva; index 7.
            case "uvas":

                if (uvas > 0)
                {


                    uvas -= 1;
                    uva_cantidad.SetText(uvas + "");
                    //plantilla uva
                    uva_cantidad_plantilla.SetText(uvas + "");

                    control_rae.Recuperarse_pausa(_C[7].vida, _C[7].resistencia_Vida, _C[7].duracion, _C[7].recuperacion_energia, _C[7].perdida_energia, _C[7].id);
                }

                break;
                // Index 8. The raw and cocida onion entries each keep their own count.
                case "cebolla":

                if (cebolla > 0)
                {


                    cebolla -= 1;
                    cebolla_cantidad.SetText(cebolla + "");
                    //plantilla cebolla
                    cebolla_cantidad_plantilla.SetText(cebolla + "");

                    control_rae.Recuperarse_pausa(_C[8].vida, _C[8].resistencia_Vida, _C[8].duracion, _C[8].recuperacion_energia, _C[8].perdida_energia, _C[8].id);
                }

                break;

                // Index 9, cooked variant of cebolla.
                case "cebolla cocida":

                if (cebolla_cocida > 0)
                {


                    cebolla_cocida -= 1;
                    cebolla_cocida_cantidad.SetText(cebolla_cocida + "");
                    //plantilla cebolla cocida
                    cebolla_cocida_cantidad_plantilla.SetText(cebolla_cocida + "");

                    control_rae.Recuperarse_pausa(_C[9].vida, _C[9].resistencia_Vida, _C[9].duracion, _C[9].recuperacion_energia, _C[9].perdida_energia, _C[9].id);
                }

                break;
                // Index 10; jitomate and jitomate cocido follow the same raw/cooked split.
                case "jitomate":

                if (jitomate > 0)
                {


                    jitomate -= 1;
                    jitomate_cantidad.SetText(jitomate + "");
                    //plantilla jitomate
                    jitomate_cantidad_plantilla.SetText(jitomate + "");

                    control_rae.Recuperarse_pausa(_C[10].vida, _C[10].resistencia_Vida, _C[10].duracion, _C[10].recuperacion_energia, _C[10].perdida_energia, _C[10].id);
                }

                break;
                // Index 11.
                case "jitomate cocido":

                if (jitomate_cocido > 0)
                {


                    jitomate_cocido -= 1;
                    jitomate_cocido_cantidad.SetText(jitomate_cocido + "");
                    //plantilla jitomate cocido
                    jitomate_cocido_cantidad_plantilla.SetText(jitomate_cocido + "");

                    control_rae.Recuperarse_pausa(_C[11].vida, _C[11].resistencia_Vida, _C[11].duracion, _C[11].recuperacion_energia, _C[11].perdida_energia, _C[11].id);
                }

                break;
                // agua is handled exactly like a food: index 12, counted, and spent one unit at a
                // time.
                case "agua":

                if (agua > 0)
                {


                    agua -= 1;
                    agua_cantidad.SetText(agua + "");
                    //plantilla agua
                    agua_cantidad_plantilla.SetText(agua + "");

                    control_rae.Recuperarse_pausa(_C[12].vida, _C[12].resistencia_Vida, _C[12].duracion, _C[12].recuperacion_energia, _C[12].perdida_energia, _C[12].id);
                }

                break;
                // Index 13, raw huevo; huevo cocido uses index 14.
                case "huevo":

                if (huevo > 0)
                {


                    huevo -= 1;
                    huevo_cantidad.SetText(huevo + "");
                    //plantilla huevo
                    huevo_cantidad_plantilla.SetText(huevo + "");

                    control_rae.Recuperarse_pausa(_C[13].vida, _C[13].resistencia_Vida, _C[13].duracion, _C[13].recuperacion_energia, _C[13].perdida_energia, _C[13].id);
                }

                break;
                case "huevo cocido":

                if (huevo_cocido > 0)
                {


                    huevo_cocido -= 1;
                    huevo_cocido_cantidad.SetText(huevo_cocido + "");
                    //plantilla huevo cocido
                    huevo_cocido_cantidad_plantilla.SetText(huevo_cocido + "");

                    control_rae.Recuperarse_pausa(_C[14].vida, _C[14].resistencia_Vida, _C[14].duracion, _C[14].recuperacion_energia, _C[14].perdida_energia, _C[14].id);
                }

                break;
                // Index 15 for pescado, 16 for its cooked variant below.
                case "pescado":

                if (pescado > 0)
                {


                    pescado -= 1;
                    pescado_cantidad.SetText(pescado + "");
                    //plantilla pescado
                    pescado_cantidad_plantilla.SetText(pescado + "");

                    control_rae.Recuperarse_pausa(_C[15].vida, _C[15].resistencia_Vida, _C[15].duracion, _C[15].recuperacion_energia, _C[15].perdida_energia, _C[15].id);
                }

                break;
                case "pescado cocido":

                if (pescado_cocido > 0)
                {


                    pescado_cocido -= 1;
                    pescado_cocido_cantidad.SetText(pescado_cocido + "");
                    //plantilla pescado cocido
                    pescado_cocido_cantidad_plantilla.SetText(pescado_cocido + "");

                    control_rae.Recuperarse_pausa(_C[16].vida, _C[16].resistencia_Vida, _C[16].duracion, _C[16].recuperacion_energia, _C[16].perdida_energia, _C[16].id);
                }

                break;
                // Index 17.
                case "leche":

                if (leche > 0)
                {


                    leche -= 1;
                    leche_cantidad.SetText(leche + "");
                    //plantilla leche
                    leche_cantidad_plantilla.SetText(leche + "");

                    control_rae.Recuperarse_pausa(_C[17].vida, _C[17].resistencia_Vida, _C[17].duracion, _C[17].recuperacion_energia, _C[17].perdida_energia, _C[17].id);
                }

                break;
                // Index 18.
                case "pan":

                if (pan > 0)
                {


                    pan -= 1;
                    pan_cantidad.SetText(pan + "");
                    //plantilla pan
                    pan_cantidad_plantilla.SetText(pan + "");

                    control_rae.Recuperarse_pausa(_C[18].vida, _C[18].resistencia_Vida, _C[18].duracion, _C[18].recuperacion_energia, _C[18].perdida_energia, _C[18].id);
                }

                break;
                // Index 19, the last slot; _C must hold at least twenty entries for this case to
                // be reached without an index error.
                case "trigo":

                if (trigo > 0)
                {


                    trigo -= 1;
                    trigo_cantidad.SetText(trigo + "");
                    //plantilla trigo
                    trigo_cantidad_plantilla.SetText(trigo + "");

                    control_rae.Recuperarse_pausa(_C[19].vida, _C[19].resistencia_Vida, _C[19].duracion, _C[19].recuperacion_energia, _C[19].perdida_energia, _C[19].id);
                }

                // No default case follows, so an unmatched selection simply ends the method.
                break;







        }



    }

    /// <summary>
    /// Feeds one unit of the selected food to Yukari instead of the player. Uses the same counters,
    /// labels and _C indexes as Comer, yet passes only resistencia_yukari. The six recovery values
    /// that Comer sends are not applied on this path.
    /// </summary>
    public void alimentar_yukari()
    {
        // The check runs before the switch, so when it fails no counter is touched, even for a
        // food the player holds.
        if (control_rae.Yukari_En_la_cabeza())
        {


            // Same name-to-index mapping as Comer: 0 for sandia through 19 for trigo.
            switch (Comida_seleccionada)
            {
                case "sandia":

                    // A zero count skips the case silently. Unlike a false result from the outer
                    // check, nothing is written to Pausa_informacion.
                    if (sandia > 0)
                    {

                        // With sandia at 1, it drops to 0 and both labels read 0. The next call
                        // for sandia then does nothing.
                        sandia -= 1;
                        Sanida_cantidad.SetText(sandia + "");

                        //plantilla sandia
                        sandia_cantidad_plantilla.SetText(sandia + "");

                        // Only resistencia_yukari of _C[0] is sent; the other fields of the slot
                        // are used only by Comer.
                        control_rae.alimentar_yuka(_C[0].resistencia_yukari);

                    }


                    break;

                case "sandia partida":

                    if (sandia_partida > 0)
                    {


                        // Index 1, drawn from the same sandia_partida count that Comer spends.
                        sandia_partida -= 1;
                        Sandida_partida_cantidad.SetText(sandia_partida + "");
                        //plantilla sandia partida
                        Sandida_partida_cantidad_plantilla.SetText(sandia_partida + "");

                        control_rae.alimentar_yuka(_C[1].resistencia_yukari);
                    }


                    break;

                case "mango":

                    if (mango > 0)
                    {
                        mango -= 1;
                        mango_cantidad.SetText(mango + "");

                        //plantilla mango
                        mango_cantidad_plantilla.SetText(mango + "");

                        control_rae.alimentar_yuka(_C[2].resistencia_yukari);
                    }


                    break;

                case "papaya":

                    // As in Comer, the papaya case works on the papayo counter.
                    if (papayo > 0)
                    {


                        papayo -= 1;
                        papaya_cantidad.SetText(papayo + "");

                        //plantilla papaya
                        papaya_cantidad_plantilla.SetText(papayo + "");

                        // Index 3, resistencia_yukari only.
                        control_rae.alimentar_yuka(_C[3].resistencia_yukari);
                    }


                    break;

                case "pera":

                    if (pera > 0)
                    {


                        pera -= 1;
                        pera_cantidad.SetText(pera + "");
                        //plantilla pera
                        pera_cantidad_plantilla.SetText(pera + "");

                        control_rae.alimentar_yuka(_C[4].resistencia_yukari);
                    }

                    break;
                case "coco":

                    if (coco > 0)
                    {


                        coco -= 1;
                        coco_cantidad.SetText(coco + "");
                        //plantilla coco
                        coco_cantidad_plantilla.SetText(coco + "");

                        // Index 5 for raw coco; the cooked coco uses index 6 below.
                        control_rae.alimentar_yuka(_C[5].resistencia_yukari);
                    }

                    break;
                case "coco cocido":

                    if (coco_cocido > 0)
                    {


                        coco_cocido -= 1;
                        coco_cocido_cantidad.SetText(coco_cocido + "");
                        //plantilla coco cocido
                        coco_cocido_cantidad_plantilla.SetText(coco_cocido + "");

                        control_rae.alimentar_yuka(_C[6].resistencia_yukari);
                    }

                    break;
                case "uvas":

                    if (uvas > 0)
                    {


                        uvas -= 1;
                        uva_cantidad.SetText(uvas + "");
                        //plantilla uva
                        uva_cantidad_plantilla.SetText(uvas + "");

                        // Index 7, with the counter uvas and the uva labels.
                        control_rae.alimentar_yuka(_C[7].resistencia_yukari);
                    }

                    break;
                case "cebolla":

                    if (cebolla > 0)
                    {


                        cebolla -= 1;
                        cebolla_cantidad.SetText(cebolla + "");
                        //plantilla cebolla
                        cebolla_cantidad_plantilla.SetText(cebolla + "");

                        control_rae.alimentar_yuka(_C[8].resistencia_yukari);
                    }

                    break;

                case "cebolla cocida":

                    if (cebolla_cocida > 0)
                    {


                        cebolla_cocida -= 1;
                        cebolla_cocida_cantidad.SetText(cebolla_cocida + "");
                        //plantilla cebolla cocida
                        cebolla_cocida_cantidad_plantilla.SetText(cebolla_cocida + "");

                        // Index 9, the cooked onion.
                        control_rae.alimentar_yuka(_C[9].resistencia_yukari);
                    }

                    break;
                case "jitomate":

                    if (jitomate > 0)
                    {


                        jitomate -= 1;
                        jitomate_cantidad.SetText(jitomate + "");
                        //plantilla jitomate
                        jitomate_cantidad_plantilla.SetText(jitomate + "");

                        control_rae.alimentar_yuka(_C[10].resistencia_yukari);
                    }

                    break;
                case "jitomate cocido":

                    if (jitomate_cocido > 0)
                    {


                        jitomate_cocido -= 1;
                        jitomate_cocido_cantidad.SetText(jitomate_cocido + "");
                        //plantilla jitomate cocido
                        jitomate_cocido_cantidad_plantilla.SetText(jitomate_cocido + "");

                        control_rae.alimentar_yuka(_C[11].resistencia_yukari);
                    }

                    break;
                case "agua":

                    if (agua > 0)
                    {


                        agua -= 1;
                        agua_cantidad.SetText(agua + "");
                        //plantilla agua
                        agua_cantidad_plantilla.SetText(agua + "");

                        // Index 12. agua is given to Yukari through the same call as any food.
                        control_rae.alimentar_yuka(_C[12].resistencia_yukari);
                    }

                    break;
                case "huevo":

                    if (huevo > 0)
                    {


                        huevo -= 1;
                        huevo_cantidad.SetText(huevo + "");
                        //plantilla huevo
                        huevo_cantidad_plantilla.SetText(huevo + "");

                        control_rae.alimentar_yuka(_C[13].resistencia_yukari);
                    }

                    break;
                case "huevo cocido":

                    if (huevo_cocido > 0)
                    {


                        huevo_cocido -= 1;
                        huevo_cocido_cantidad.SetText(huevo_cocido + "");
                        //plantilla huevo cocido
                        huevo_cocido_cantidad_plantilla.SetText(huevo_cocido + "");

                        control_rae.alimentar_yuka(_C[14].resistencia_yukari);
                    }

                    break;
                case "pescado":

                    if (pescado > 0)
                    {


                        pescado -= 1;
                        pescado_cantidad.SetText(pescado + "");
                        //plantilla pescado
                        pescado_cantidad_plantilla.SetText(pescado + "");

                        // Index 15, raw pescado.
                        control_rae.alimentar_yuka(_C[15].resistencia_yukari);
                    }

                    break;
                case "pescado cocido":

                    if (pescado_cocido > 0)
                    {


                        pescado_cocido -= 1;
                        pescado_cocido_cantidad.SetText(pescado_cocido + "");
                        //plantilla pescado cocido
                        pescado_cocido_cantidad_plantilla.SetText(pescado_cocido + "");

                        control_rae.alimentar_yuka(_C[16].resistencia_yukari);
                    }

                    break;
                case "leche":

                    if (leche > 0)
                    {


                        leche -= 1;
                        leche_cantidad.SetText(leche + "");
                        //plantilla leche
                        leche_cantidad_plantilla.SetText(leche + "");

                        // Index 17.
                        control_rae.alimentar_yuka(_C[17].resistencia_yukari);
                    }

                    break;
                case "pan":

                    if (pan > 0)
                    {


                        pan -= 1;
                        pan_cantidad.SetText(pan + "");
                        //plantilla pan
                        pan_cantidad_plantilla.SetText(pan + "");

                        // Index 18.
                        control_rae.alimentar_yuka(_C[18].resistencia_yukari);
                    }

                    break;
                case "trigo":

                    if (trigo > 0)
                    {


                        trigo -= 1;
                        trigo_cantidad.SetText(trigo + "");
                        //plantilla trigo
                        trigo_cantidad_plantilla.SetText(trigo + "");

                        control_rae.alimentar_yuka(_C[19].resistencia_yukari);


                        // This break sits inside the if and leaves the switch as soon as the unit
                        // is used. When trigo is 0, the break below ends the switch instead, so
                        // both paths stop at the same place.
                        break;


                    }
                    break;

            }

        }
        else
        {
            // Reached only when Yukari_En_la_cabeza returns false. It is the only message either
            // method writes; every other failed attempt stays silent.
            Pausa_informacion.SetText("no tienes a yukari en la cabeza");
        }
    }


}
