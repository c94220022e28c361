/*
 * Declares the contract for objects that run one hourly action chosen by mood, and supplies the
 * dispatcher that picks that action. An implementer provides the NPC and animo properties and all
 * 150 hour-and-mood methods, which are 25 suffixes (0 to 24) times 6 moods. Asignar_NPC and
 * Elegir_estado_de_animo fill the two properties. Estado has an EventHandler-shaped signature and
 * receives the hour as its boxed sender. It unboxes that hour, matches it against 0 to 24, then
 * reads animo.estado_de_animo and calls the method whose name is that mood plus the hour as
 * suffix. The three bodied members are default interface methods, so they are reachable only
 * through an I_Acciones_hora reference.
 */
using atributos_de_objetos;
using UnityEngine;

public interface I_Acciones_hora
{
    /// <summary>
    /// Abstract property whose storage each implementer supplies. In this interface only
    /// Asignar_NPC writes it and nothing reads it, so any use of it happens inside the hour
    /// methods.
    /// </summary>
    NPC_Base NPC { get; set; }
    /// <summary>
    /// Estado reads this on every call that matches an hour, so it must be set before the first
    /// hour event arrives, either through the setter or through Elegir_estado_de_animo.
    /// </summary>
    Estado_de_animo animo { get; set; }

    #region 24 hrs y sus 6 posibles animos
    #region 1 hora
    /// <summary>
    /// Estado calls the suffix 0 group only when the sender is a boxed 0. The region labels count
    /// from one, so "1 hora" holds suffix 0 and each later label is one above the suffix it holds.
    /// </summary>
    void adolorido_0();
    void ambriento_0();
    void cansado_0();
    void enojado_0();
    void feliz_0();
    void neutro_0();
    #endregion
    #region 2 hora
    /// <summary>
    /// Suffix 1 example: a sender of 1 with estado_de_animo set to cansado runs cansado_1, and the
    /// other five methods in this group stay uncalled.
    /// </summary>
    void adolorido_1();
    void ambriento_1();
    void cansado_1();
    void enojado_1();
    void feliz_1();
    void neutro_1();
    #endregion
    #region 3 hora
    /// <summary>
    /// Adding a mood needs a method like these in all 25 groups and a matching case in each of
    /// Estado's 25 inner switches. If a case is missing, that mood calls nothing at that hour.
    /// </summary>
    void adolorido_2();
    void ambriento_2();
    void cansado_2();
    void enojado_2();
    void feliz_2();
    void neutro_2();
    #endregion
    #region 4 hora
    /// <summary>
    /// Every method here is abstract, so any class implementing the interface must define all six
    /// for suffix 3, even if a body is empty.
    /// </summary>
    void adolorido_3();
    void ambriento_3();
    void cansado_3();
    void enojado_3();
    void feliz_3();
    void neutro_3();
    #endregion
    #region 5 hora
    /// <summary>
    /// These run synchronously inside Estado, so the code raising the hour event waits until the
    /// chosen method returns.
    /// </summary>
    void adolorido_4();
    void ambriento_4();
    void cansado_4();
    void enojado_4();
    void feliz_4();
    void neutro_4();
    #endregion
    #region 6 hora



    /// <summary>
    /// Suffix 5 example: a sender of 5 with mood feliz calls feliz_5.
    /// </summary>
    void adolorido_5();
    void ambriento_5();
    void cansado_5();
    void enojado_5();
    void feliz_5();
    void neutro_5();
    #endregion
    #region 7 hora

    /// <summary>
    /// None of these take arguments or return a value, so any state they need, such as the NPC or
    /// the mood, has to come through the interface properties.
    /// </summary>
    void adolorido_6();
    void ambriento_6();
    void cansado_6();
    void enojado_6();
    void feliz_6();
    void neutro_6();
    #endregion
    #region 8 hora

    /// <summary>
    /// Suffix 7 with mood muerto calls none of these six, because the muerto case in Estado's inner
    /// switch is empty.
    /// </summary>
    void adolorido_7();
    void ambriento_7();
    void cansado_7();
    void enojado_7();
    void feliz_7();
    void neutro_7();
    #endregion
    #region 9 hora

    /// <summary>
    /// Suffix 8 example: a sender of 8 with mood ambriento goes to outer case 8, then the ambriento
    /// branch, and runs ambriento_8.
    /// </summary>
    void adolorido_8();
    void ambriento_8();
    void cansado_8();
    void enojado_8();
    void feliz_8();
    void neutro_8();
    #endregion
    #region 10 hora

    /// <summary>
    /// A 9 boxed as a long or a short never reaches this group: the unboxing cast in Estado needs a
    /// boxed int and throws InvalidCastException for any other type.
    /// </summary>
    void adolorido_9();
    void ambriento_9();
    void cansado_9();
    void enojado_9();
    void feliz_9();
    void neutro_9();
    #endregion
    #region 11 hora

    /// <summary>
    /// Suffix 10 example: a sender of 10 with mood adolorido runs adolorido_10.
    /// </summary>
    void adolorido_10();
    void ambriento_10();
    void cansado_10();
    void enojado_10();
    void feliz_10();
    void neutro_10();
    #endregion
    #region 12 hora

    /// <summary>
    /// Suffix 11 sits under the "12 hora" label. A sender of 11 with mood neutro runs neutro_11.
    /// </summary>
    void adolorido_11();
    void ambriento_11();
    void cansado_11();
    void enojado_11();
    void feliz_11();
    void neutro_11();
    #endregion
    #region 13 hora

    /// <summary>
    /// Suffix 12 example: a sender of 12 with mood enojado runs enojado_12.
    /// </summary>
    void adolorido_12();
    void ambriento_12();
    void cansado_12();
    void enojado_12();
    void feliz_12();
    void neutro_12();
    #endregion
    #region 14 hora

    /// <summary>
    /// If one of these calls Elegir_estado_de_animo, the new mood affects only the next Estado
    /// call, because the current call has already taken its branch.
    /// </summary>
    void adolorido_13();
    void ambriento_13();
    void cansado_13();
    void enojado_13();
    void feliz_13();
    void neutro_13();
    #endregion
    #region 15 hora

    /// <summary>
    /// Suffix 14 example: a sender of 14 with mood cansado runs cansado_14 only.
    /// </summary>
    void adolorido_14();
    void ambriento_14();
    void cansado_14();
    void enojado_14();
    void feliz_14();
    void neutro_14();
    #endregion
    #region 16 hora

    /// <summary>
    /// Two hour events in a row that both carry 15, with the mood unchanged, run the same method
    /// twice, because Estado keeps no record of the last hour handled.
    /// </summary>
    void adolorido_15();
    void ambriento_15();
    void cansado_15();
    void enojado_15();
    void feliz_15();
    void neutro_15();
    #endregion
    #region 17 hora

    /// <summary>
    /// At most one method from the whole interface runs per Estado call, whatever the sender and
    /// the mood.
    /// </summary>
    void adolorido_16();
    void ambriento_16();
    void cansado_16();
    void enojado_16();
    void feliz_16();
    void neutro_16();
    #endregion
    #region 18 hora

    /// <summary>
    /// Estado calls these by exact name. An implementation that misspells one, for example
    /// feliz_17, leaves the interface member unimplemented and does not compile.
    /// </summary>
    void adolorido_17();
    void ambriento_17();
    void cansado_17();
    void enojado_17();
    void feliz_17();
    void neutro_17();
    #endregion
    #region 19 hora

    /// <summary>
    /// Suffix 18 example: a sender of 18 with mood ambriento runs ambriento_18.
    /// </summary>
    void adolorido_18();
    void ambriento_18();
    void cansado_18();
    void enojado_18();
    void feliz_18();
    void neutro_18();
    #endregion
    #region 20 hora

    /// <summary>
    /// Suffix 19 example: a sender of 19 with mood adolorido runs adolorido_19.
    /// </summary>
    void adolorido_19();
    void ambriento_19();
    void cansado_19();
    void enojado_19();
    void feliz_19();
    void neutro_19();
    #endregion
    #region 21 hora

    /// <summary>
    /// Estado catches nothing, so an exception thrown by any of these passes straight out to the
    /// code that raised the hour event.
    /// </summary>
    void adolorido_20();
    void ambriento_20();
    void cansado_20();
    void enojado_20();
    void feliz_20();
    void neutro_20();
    #endregion
    #region 22 hora

    /// <summary>
    /// Suffix 21 example: a sender of 21 with mood neutro runs neutro_21.
    /// </summary>
    void adolorido_21();
    void ambriento_21();
    void cansado_21();
    void enojado_21();
    void feliz_21();
    void neutro_21();
    #endregion
    #region 23 hora

    /// <summary>
    /// Suffix 22 example: a sender of 22 with mood enojado runs enojado_22.
    /// </summary>
    void adolorido_22();
    void ambriento_22();
    void cansado_22();
    void enojado_22();
    void feliz_22();
    void neutro_22();
    #endregion
    #region 24 hora

    /// <summary>
    /// Suffix 23 sits under the "24 hora" label and is called for a sender of 23, not 24.
    /// </summary>
    void adolorido_23();
    void ambriento_23();
    void cansado_23();
    void enojado_23();
    void feliz_23();
    void neutro_23();
    #endregion

    #region 0 hora

    /// <summary>
    /// Only a sender of exactly 24 reaches this group, placed under the "0 hora" label. A sender of
    /// 0 goes to the suffix 0 group instead, so an hour source that counts 0 to 23 never calls
    /// these.
    /// </summary>
    void adolorido_24();
    void ambriento_24();
    void cansado_24();
    void enojado_24();
    void feliz_24();
    void neutro_24();
    #endregion
    #endregion

    /// <summary>
    /// This has no access modifier, which makes it public as an interface member. It stores n
    /// through the NPC setter, so the implementer's property decides where n ends up.
    /// </summary>
    void Asignar_NPC(NPC_Base n)
    {
        NPC = n;
    }
    /// <summary>
    /// Handler for the hour event: the sender carries the hour and e is ignored. The cast is an
    /// unboxing conversion, so a null sender throws NullReferenceException and a sender boxed as
    /// any type other than int throws InvalidCastException.
    /// </summary>
    public void Estado(object a, System.EventArgs e) // correspondiente al evento hora, condicionada por su estado de animo 
    {
        // Each value from 0 through 24 has its own case. Any other int, such as -1 or 25, matches
        // none and returns without reading animo.
        switch ((int)a)
        {
            case 0:
                // The inner switch reads the mood at dispatch time, so the latest
                // Elegir_estado_de_animo call decides the branch. Trace: a sender of 0 with
                // estado_de_animo neutro lands on neutro_0.
                switch (animo.estado_de_animo)
                {
                    // All 25 inner switches have this same empty case, so muerto calls nothing at
                    // any hour. A mood value with no case also calls nothing, by matching no
                    // branch.
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_0();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_0();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_0();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_0();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_0();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_0();
                        break;
                }
                // C# forbids falling through from one non-empty case to the next, so this break is
                // required. Without it the file does not compile; it would not quietly run the
                // hour 1 branch.
                break;
            case 1:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_1();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_1();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_1();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_1();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_1();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_1();
                        break;
                }
                break;
            case 2:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_2();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_2();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_2();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_2();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_2();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_2();
                        break;
                }
                break;
            case 3:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_3();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_3();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_3();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_3();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_3();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_3();
                        break;
                }
                break;
            case 4:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_4();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_4();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_4();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_4();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_4();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_4();
                        break;
                }
                break;
            case 5:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_5();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_5();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_5();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_5();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_5();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_5();
                        break;
                }
                break;
            case 6:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_6();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_6();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_6();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_6();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_6();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_6();
                        break;
                }
                break;
            case 7:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_7();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_7();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_7();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_7();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_7();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_7();
                        break;
                }
                break;
            case 8:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_8();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_8();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_8();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_8();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_8();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_8();
                        break;
                }
                break;
            case 9:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_9();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_9();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_9();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_9();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_9();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_9();
                        break;
                }
                break;
            case 10:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_10();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_10();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_10();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_10();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_10();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_10();
                        break;
                }
                break;
            case 11:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_11();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_11();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_11();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_11();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_11();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_11();
                        break;
                }
                break;
            // Hour 12 follows the same two-level pattern: a sender of 12 with mood feliz calls
            // feliz_12.
            case 12:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_12();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_12();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_12();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_12();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_12();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_12();
                        break;
                }
                break;
            case 13:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_13();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_13();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_13();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_13();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_13();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_13();
                        break;
                }
                break;
            case 14:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_14();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_14();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_14();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_14();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_14();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_14();
                        break;
                }
                break;
            case 15:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_15();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_15();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_15();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_15();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_15();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_15();
                        break;
                }
                break;
            case 16:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_16();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_16();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_16();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_16();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_16();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_16();
                        break;
                }
                break;
            case 17:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_17();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_17();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_17();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_17();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_17();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_17();
                        break;
                }
                break;
            case 18:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_18();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_18();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_18();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_18();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_18();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_18();
                        break;
                }
                break;
            case 19:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_19();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_19();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_19();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_19();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_19();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_19();
                        break;
                }
                break;
            case 20:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_20();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_20();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_20();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_20();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_20();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_20();
                        break;
                }
                break;
            case 21:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_21();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_21();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_21();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_21();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_21();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_21();
                        break;
                }
                break;
            case 22:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_22();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_22();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_22();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_22();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_22();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_22();
                        break;
                }
                break;
            case 23:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_23();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_23();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_23();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_23();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_23();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_23();
                        break;
                }
                break;
            // This is the highest hour handled. Both 24 and 0 are accepted, and each calls its own
            // group of methods.
            case 24:
                switch (animo.estado_de_animo)
                {
                    case Estado_de_animo.Animo.muerto:
                        break;
                    case Estado_de_animo.Animo.neutro:
                        neutro_24();
                        break;
                    case Estado_de_animo.Animo.feliz:
                        feliz_24();
                        break;
                    case Estado_de_animo.Animo.enojado:
                        enojado_24();
                        break;
                    case Estado_de_animo.Animo.cansado:
                        cansado_24();
                        break;
                    case Estado_de_animo.Animo.ambriento:
                        ambriento_24();
                        break;
                    case Estado_de_animo.Animo.adolorido:
                        adolorido_24();
                        break;
                }
                break;
        }

    }
    /// <summary>
    /// Assigns through the animo setter. Estado reads the property only when an hour event arrives,
    /// so the chosen mood takes effect from the next in-range call.
    /// </summary>
    public void Elegir_estado_de_animo(Estado_de_animo animo_escojido)
    {
        animo = animo_escojido;
    }
}
