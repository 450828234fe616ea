/*
 * Routes mobile API requests for one exercise page to the model class that matches it, with two
 * parallel entry points: LoadExercise builds the data to display and CheckExercise handles
 * submitted answers. Both first test ContextParam.AuxyliaryPages. For Nostandard they switch on
 * the exercise type, taken from ExerciseOut when loading and from ExerciseIn when checking; for
 * any other value they switch on the page kind itself. Each branch builds a model from this.BLP
 * and the same ContextParam, calls its methods in a fixed order, and copies chosen properties into
 * a generic response wrapper typed by the model's nested ExerciseDataStub. Several exercise types
 * share one model class. A missing exercise or an unlisted type yields null instead of a response.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL
{
    using System; //Exception, Convert
    using System.Collections.Generic; //IEnumerable<>;
    using System.Xml.Xsl;
    using System.Data; //DataSet;
    using Gemini.Core.BL.Base;
    using LORLARIA.GM.N610.ELearning.BL;

    public partial class ZSBELearning
        : BusinessLogicPlugIn
    {
        public partial class APIMobileBL : BusinessLogicPlugInClass<ZSBELearning>
        {

            #region LoadExercise

            /// <summary>
            /// Pobranie z bazy z grupy ćwiczeń LEKCJA (Dictionary$Exercise.GroupCode$Lesson) ćwiczenia o zadanej strukturze danych <b>Dictionary$Exercise.Types</b>. Dodatkowo parametrami struktury <b>ContextParam</b> określa się strony uzupełniające z grupy ćwiczeń.
            /// </summary>
            /// <param name="ContextParam">Struktura określająca pobrany zestaw ćwiczeń</param>
            /// <returns>Obiekt definiujący ćwiczenie przesyłany w gecie</returns>
            public LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GResponseData LoadExercise(ContextParam ContextParam, XslCompiledTransform XslCompiledTransform)
            {
                // Stays null when ExerciseOut is missing or its type has no case below, so callers
                // get null rather than an exception in those situations. It is declared as the
                // base GResponseData so every branch can store its own closed generic wrapper,
                // whose type argument differs from case to case.
                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GResponseData ret = null;
                //GExerciseData_UzupelnianieLukI
                if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.Nostandard)
                {
                    // Only the Nostandard branch reads ExerciseOut, so a null here ends the call
                    // at once with null. The auxiliary-page branch further down never looks at
                    // ExerciseOut and has no such guard.
                    if (ContextParam.ExerciseOut == null)
                        return ret;
                    // Dispatch here is on ExerciseOut.Type, the exercise to be shown.
                    // CheckExercise dispatches on ExerciseIn.Type instead, so one context can
                    // route differently in the two methods if the two exercises differ.
                    switch (ContextParam.ExerciseOut.Type)
                    {
                        //[2155]:Uzupelnianie luk I
                        case Dictionary.Exercise.Types.UzupelnianieLukI:
                            {
                                // The UzupelnianieLukI model serves three enum values:
                                // UzupelnianieLukI, UzupelnianieLuk_Rozbudowane and
                                // UzupelnianieLuk_Blad. All three cases make the same calls, so
                                // any difference in behaviour between them must come from inside
                                // the model, through the ContextParam it is given.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukI d = new APIMobile.Model.GExerciseData_UzupelnianieLukI(this.BLP, ContextParam);
                                // Load runs before the object initializer below reads the model's
                                // properties, so the response holds what Load set. Building the
                                // response first would capture only what the constructor left in
                                // those properties.
                                d.Load();
                                // The type argument is the model's own nested ExerciseDataStub,
                                // which sets the type of ExerciseData in the response. A load
                                // response carries five parts taken from the model: ExerciseData,
                                // Exercise, ExerciseMeta, ExerciseNote and ExerciseOwl.
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukI.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };

                            }
                            break;
                        //[2160]:Uzupelnianie luk Rozbudowane
                        case Dictionary.Exercise.Types.UzupelnianieLuk_Rozbudowane:
                            {
                                // Same model, same call order and same five-part response as the
                                // case above; only the enum value that leads here differs.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukI d = new APIMobile.Model.GExerciseData_UzupelnianieLukI(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukI.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[2162]:Uzupelnianie luk IB
                        case Dictionary.Exercise.Types.UzupelnianieLuk_Blad:
                            {
                                // Third enum value sent to the UzupelnianieLukI model, so any
                                // change to that model affects all three of these cases at once,
                                // and their CheckExercise counterparts as well.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukI d = new APIMobile.Model.GExerciseData_UzupelnianieLukI(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukI.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[2176]:Uzupelnianie luk II lista
                        case Dictionary.Exercise.Types.UzupelnianieLukII:
                            {
                                // The UzupelnianieLukII model covers UzupelnianieLukII,
                                // UzupelnianieLuk_Tekst and UzupelnianieWyrazow. Each of them runs
                                // the same sequence of construct, Load, and copy into a
                                // GResponseData_Exercise of that model's ExerciseDataStub.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukII d = new APIMobile.Model.GExerciseData_UzupelnianieLukII(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[2183]:Uzupelnianie luk II pytanie
                        case Dictionary.Exercise.Types.UzupelnianieLuk_Tekst:
                            {
                                // UzupelnianieLuk_Tekst shares the UzupelnianieLukII model with
                                // the case above, so the two produce responses of the same closed
                                // generic type.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukII d = new APIMobile.Model.GExerciseData_UzupelnianieLukII(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[2096]:Uzupelnianie luk II list
                        case Dictionary.Exercise.Types.UzupelnianieWyrazow:
                            {
                                // UzupelnianieWyrazow also lands on the UzupelnianieLukII model
                                // instead of one of its own, making it the third value served by
                                // that class.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukII d = new APIMobile.Model.GExerciseData_UzupelnianieLukII(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[2151]:Uzupelnianie luk III
                        case Dictionary.Exercise.Types.UzupelnianieLukIII:
                            {
                                // The UzupelnianieLukIII model serves this value and the
                                // UzupelnianieLukIII_Blad and UzupelnianieLukIII_Wybor cases that
                                // follow, all with identical calls.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukIII d = new APIMobile.Model.GExerciseData_UzupelnianieLukIII(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukIII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[3175]:Uzupelnianie luk III blad
                        case Dictionary.Exercise.Types.UzupelnianieLukIII_Blad:
                            {
                                // Second of the three enum values routed to the UzupelnianieLukIII
                                // model.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukIII d = new APIMobile.Model.GExerciseData_UzupelnianieLukIII(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukIII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[3176]:Uzupelnianie luk III wybor
                        case Dictionary.Exercise.Types.UzupelnianieLukIII_Wybor:
                            {
                                // Third value on the UzupelnianieLukIII model; the response is
                                // built exactly as in the two cases before it.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_UzupelnianieLukIII d = new APIMobile.Model.GExerciseData_UzupelnianieLukIII(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_UzupelnianieLukIII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;

                        //[2180]:Laczenie w pary
                        case Dictionary.Exercise.Types.LaczeniePar:
                            {
                                // LaczeniePar is the only value mapped to
                                // GExerciseData_LaczenieKolumn. The enum name and the model name
                                // differ, so a search for one will not find the other; follow this
                                // case when tracing pair-matching exercises.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_LaczenieKolumn d = new APIMobile.Model.GExerciseData_LaczenieKolumn(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_LaczenieKolumn.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;

                        //[2066]:Klasyfikacja
                        case Dictionary.Exercise.Types.Klasyfikacja:
                            {
                                // Klasyfikacja has a model of its own, built and loaded in the
                                // same order as every other exercise type here.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_Klasyfikacja d = new APIMobile.Model.GExerciseData_Klasyfikacja (this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_Klasyfikacja.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[2166]:Pytanie z obrazkiem
                        case Dictionary.Exercise.Types.PytanieZObrazkiem:
                            {
                                // PytanieZObrazkiem maps one-to-one to
                                // GExerciseData_PytaniezObrazkiem, whose nested ExerciseDataStub
                                // types the response data.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_PytaniezObrazkiem d = new APIMobile.Model.GExerciseData_PytaniezObrazkiem(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_PytaniezObrazkiem.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;
                        //[2117]:Prezentacja
                        case Dictionary.Exercise.Types.Slajd:
                            {
                                // Slajd is handled only in LoadExercise. CheckExercise has no
                                // Slajd case, so checking a Slajd exercise falls to the default
                                // there and returns null.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_Slajd d = new APIMobile.Model.GExerciseData_Slajd(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_Slajd.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;

                        //[2170]:Opcje Wyboru
                        case Dictionary.Exercise.Types.Pytanie_WybierzOdpIProstaPetla:
                            {
                                // Pytanie_WybierzOdpIProstaPetla is the enum value that selects
                                // GExerciseData_OpcjeWyboru; the names do not match, so this
                                // switch is the place that links them.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_OpcjeWyboru d = new APIMobile.Model.GExerciseData_OpcjeWyboru(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_OpcjeWyboru.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseNote = d.ExerciseNote,
                                    ExerciseOwl = d.ExerciseOwl
                                };
                            }
                            break;

                        // Any other type leaves ret null and the method returns null. A new
                        // exercise type needs a case here and a matching case in CheckExercise, or
                        // one of the two methods will return null for it.
                        default:
                            break;
                    }
                }
                else
                {
                    // Every AuxyliaryPages value other than Nostandard reaches this switch. Here
                    // the exercise type is not consulted, and ExerciseOut is not tested for null.
                    switch (ContextParam.AuxyliaryPages)
                    {
                        //[2368]:Menu Linii Czasu
                        case Dictionary.AuxyliaryPagesType.CourseMenu:
                            {
                                // The CourseMenu model is built without the XSL transform. Its
                                // response copies only ExerciseData, Exercise and ExerciseMeta;
                                // ExerciseNote and ExerciseOwl are never assigned for this page
                                // kind.
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_CourseMenu d = new APIMobile.Model.GExerciseData_CourseMenu(this.BLP, ContextParam);
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_CourseMenu.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta
                                };
                                break;
                            }
                        // All page kinds other than CourseMenu share the GExerciseData_Auxyliary
                        // model, the only model in this method that receives the
                        // XslCompiledTransform argument.
                        default:
                            {
                                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GExerciseData_Auxyliary d = new APIMobile.Model.GExerciseData_Auxyliary(this.BLP, ContextParam, XslCompiledTransform);
                                // Load again precedes the property reads, so the three copied
                                // parts reflect the loaded page.
                                d.Load();
                                ret = new APIMobile.Model.GResponseData_Exercise<APIMobile.Model.GExerciseData_Auxyliary.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    Exercise = d.Exercise,
                                    ExerciseMeta = d.ExerciseMeta
                                };
                            }
                            break;
                    }
                }
                // Null when ExerciseOut was missing or its type unmatched on the Nostandard path;
                // otherwise a GResponseData_Exercise wrapper built by one of the branches above.
                return ret;
            }
            
            #endregion
            #region CheckExercise

            /// <summary>
            /// Pobranie z bazy z grupy ćwiczeń LEKCJA (Dictionary$Exercise.GroupCode$Lesson) ćwiczenia o zadanej strukturze danych <b>Dictionary$Exercise.Types</b>. Dodatkowo parametrami struktury <b>ContextParam</b> określa się strony uzupełniające z grupy ćwiczeń.
            /// </summary>
            /// <param name="ContextParam">Struktura określająca pobrany zestaw ćwiczeń</param>
            /// <returns>Obiekt definiujący ćwiczenie przesyłany w gecie</returns>
            public LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GResponseData CheckExercise(
                ContextParam ContextParam, 
                XslCompiledTransform XslCompiledTransform,
                List<APIMobile.Model.GExerciseDataCheckOne> ListExerciseDataSave)
            {
                // Null is returned when ExerciseIn is missing or its type has no case below. Like
                // in LoadExercise, the declared type is the base GResponseData, so each branch can
                // store a different closed generic wrapper.
                LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model.GResponseData ret = null;
                //GExerciseData_UzupelnianieLukI
                if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.Nostandard)
                {
                    // Checking dispatches on ExerciseIn, so a context that sets only ExerciseOut
                    // returns null here even though LoadExercise would accept it.
                    if (ContextParam.ExerciseIn == null)
                        return ret;
                    // Each exercise type maps to the same model class as in LoadExercise, so a
                    // change to the routing in one method should be mirrored in the other.
                    switch (ContextParam.ExerciseIn.Type)
                    {
                        //[2155]:Uzupelnianie luk I
                        case Dictionary.Exercise.Types.UzupelnianieLukI:
                            {
                                // UzupelnianieLukI, UzupelnianieLuk_Rozbudowane and
                                // UzupelnianieLuk_Blad again share the UzupelnianieLukI model.
                                APIMobile.Model.GExerciseData_UzupelnianieLukI d = new APIMobile.Model.GExerciseData_UzupelnianieLukI(this.BLP, ContextParam);
                                // Load runs before Check in every exercise-type case, so Check
                                // always works on a model that has already been loaded from the
                                // same ContextParam.
                                d.Load();
                                // The caller's list goes to Check as it is; no copy or filtering
                                // happens in this method, and an empty or null list reaches the
                                // model unchanged.
                                d.Check(ListExerciseDataSave);

                                // A check response differs from a load response: it adds
                                // ExerciseCheck, takes its ExerciseOwl from the model's
                                // ExerciseOwlSave rather than ExerciseOwl, and omits Exercise and
                                // ExerciseNote. The property reads come after Check, so
                                // ExerciseCheck holds what Check set.
                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukI.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };

                            }
                            break;
                        //[2160]:Uzupelnianie luk Rozbudowane
                        case Dictionary.Exercise.Types.UzupelnianieLuk_Rozbudowane:
                            {
                                // Same model, same Load then Check order and same four-part
                                // response as the case above.
                                APIMobile.Model.GExerciseData_UzupelnianieLukI d = new APIMobile.Model.GExerciseData_UzupelnianieLukI(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukI.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;
                        //[2162]:Uzupelnianie luk IB
                        case Dictionary.Exercise.Types.UzupelnianieLuk_Blad:
                            {
                                // Third value routed to the UzupelnianieLukI model for checking.
                                APIMobile.Model.GExerciseData_UzupelnianieLukI d = new APIMobile.Model.GExerciseData_UzupelnianieLukI(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukI.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;
                        //[2176]:Uzupelnianie luk II lista
                        case Dictionary.Exercise.Types.UzupelnianieLukII:
                            {
                                // UzupelnianieLukII, UzupelnianieLuk_Tekst and UzupelnianieWyrazow
                                // share the UzupelnianieLukII model here, matching their routing
                                // in LoadExercise.
                                APIMobile.Model.GExerciseData_UzupelnianieLukII d = new APIMobile.Model.GExerciseData_UzupelnianieLukII(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;
                        //[2183]:Uzupelnianie luk II pytanie
                        case Dictionary.Exercise.Types.UzupelnianieLuk_Tekst:
                            {
                                // UzupelnianieLuk_Tekst uses the UzupelnianieLukII model, so its
                                // check response has the same closed generic type as the case
                                // above.
                                APIMobile.Model.GExerciseData_UzupelnianieLukII d = new APIMobile.Model.GExerciseData_UzupelnianieLukII(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;
                        //[2096]:Uzupelnianie luk II list
                        case Dictionary.Exercise.Types.UzupelnianieWyrazow:
                            {
                                // UzupelnianieWyrazow is checked through the UzupelnianieLukII
                                // model as well.
                                APIMobile.Model.GExerciseData_UzupelnianieLukII d = new APIMobile.Model.GExerciseData_UzupelnianieLukII(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;
                        //[2151]:Uzupelnianie luk III
                        case Dictionary.Exercise.Types.UzupelnianieLukIII:
                            {
                                // The UzupelnianieLukIII model checks this value and the _Blad and
                                // _Wybor variants that follow.
                                APIMobile.Model.GExerciseData_UzupelnianieLukIII d = new APIMobile.Model.GExerciseData_UzupelnianieLukIII(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukIII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;
                        //[3175]:Uzupelnianie luk III blad
                        case Dictionary.Exercise.Types.UzupelnianieLukIII_Blad:
                            {
                                // Second value routed to the UzupelnianieLukIII model; calls and
                                // response are as in the case above.
                                APIMobile.Model.GExerciseData_UzupelnianieLukIII d = new APIMobile.Model.GExerciseData_UzupelnianieLukIII(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukIII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;
                        //[3176]:Uzupelnianie luk III wybor
                        case Dictionary.Exercise.Types.UzupelnianieLukIII_Wybor:
                            {
                                // Third value on the UzupelnianieLukIII model.
                                APIMobile.Model.GExerciseData_UzupelnianieLukIII d = new APIMobile.Model.GExerciseData_UzupelnianieLukIII(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_UzupelnianieLukIII.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;

                        //[2180]:Laczenie w pary
                        case Dictionary.Exercise.Types.LaczeniePar:
                            {
                                // LaczeniePar is checked through GExerciseData_LaczenieKolumn, the
                                // same mapping as in LoadExercise.
                                APIMobile.Model.GExerciseData_LaczenieKolumn d = new APIMobile.Model.GExerciseData_LaczenieKolumn(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_LaczenieKolumn.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;

                        //[2066]:Klasyfikacja
                        case Dictionary.Exercise.Types.Klasyfikacja:
                            {
                                // Klasyfikacja is checked by its own model, with the usual Load
                                // then Check order.
                                APIMobile.Model.GExerciseData_Klasyfikacja d = new APIMobile.Model.GExerciseData_Klasyfikacja(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_Klasyfikacja.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;
                        //[2166]:Pytanie z obrazkiem
                        case Dictionary.Exercise.Types.PytanieZObrazkiem:
                            {
                                // PytanieZObrazkiem is checked through
                                // GExerciseData_PytaniezObrazkiem.
                                APIMobile.Model.GExerciseData_PytaniezObrazkiem d = new APIMobile.Model.GExerciseData_PytaniezObrazkiem(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_PytaniezObrazkiem.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;

                        //[2170]:Opcje Wyboru
                        case Dictionary.Exercise.Types.Pytanie_WybierzOdpIProstaPetla:
                            {
                                // Last exercise-type case. Slajd, which LoadExercise handles, has
                                // no counterpart here.
                                APIMobile.Model.GExerciseData_OpcjeWyboru d = new APIMobile.Model.GExerciseData_OpcjeWyboru(this.BLP, ContextParam);
                                d.Load();
                                d.Check(ListExerciseDataSave);

                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_OpcjeWyboru.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta,
                                    ExerciseOwl = d.ExerciseOwlSave,
                                    ExerciseCheck = d.ExerciseCheck
                                };
                            }
                            break;

                        // Unmatched types, Slajd among them, leave ret null, so the caller gets
                        // null for them.
                        default:
                            break;
                    }
                }
                else
                {
                    // Requests that are not Nostandard are routed by page kind alone, without
                    // reading ExerciseIn, so the null test above does not apply to them.
                    switch (ContextParam.AuxyliaryPages)
                    {
                        //[2368]:Menu Linii Czasu
                        case Dictionary.AuxyliaryPagesType.CourseMenu:
                            {
                                // The CourseMenu model is built without the XSL transform, the
                                // same as in LoadExercise.
                                APIMobile.Model.GExerciseData_CourseMenu d = new APIMobile.Model.GExerciseData_CourseMenu(this.BLP, ContextParam);
                                // Here Check is called on the newly constructed model with no Load
                                // before it, unlike every exercise-type case above, so Check sees
                                // only what the constructor set up from ContextParam.
                                d.Check(ListExerciseDataSave);

                                // Only ExerciseData and ExerciseMeta are copied; ExerciseCheck and
                                // ExerciseOwl are never assigned for auxiliary pages, in this case
                                // or the default one.
                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_CourseMenu.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta
                                };
                            }
                            break;
                        default:
                            {
                                // Every other page kind is checked through
                                // GExerciseData_Auxyliary, which again is the only model here
                                // given the XslCompiledTransform.
                                APIMobile.Model.GExerciseData_Auxyliary d = new APIMobile.Model.GExerciseData_Auxyliary(this.BLP, ContextParam, XslCompiledTransform);
                                // As with CourseMenu, Check runs directly after construction,
                                // without a Load call.
                                d.Check(ListExerciseDataSave);
                                ret = new APIMobile.Model.GResponseData_ExerciseCheck<APIMobile.Model.GExerciseData_Auxyliary.ExerciseDataStub>
                                {
                                    ExerciseData = d.ExerciseData,
                                    ExerciseMeta = d.ExerciseMeta
                                };
                            }
                            break;
                    }
                }
                // Null for a missing ExerciseIn or an unmatched type on the Nostandard path;
                // otherwise a GResponseData_ExerciseCheck wrapper.
                return ret;
            }

            #endregion
        }
    }
}
