namespace LORLARIA.FM.N000.Base.WinForms.Classes
{
    using System;
    using System.Collections.Generic;
    using LORLARIA.FM.N000.Base.BL.BO;

    /// <summary>
    ///     Podstawowy interface dla parametrów wykorzystywanych podczas
    ///     wyświetlania kontrolek.
    /// </summary>
    public interface IParam : Gemini.Core.WinForms.Interface.IParam
    {
        /// <summary>
        ///     Flaga określa czy deklarowac uzytkownikowi CZY NIE ma uprawnien do danego
        ///     zasobu.
        /// </summary>
        bool DisplayNoRightsMessage { get; }

        /// <summary>
        ///     Obiekt przekazany przez GUI do jego jednego z contorli.
        /// </summary>
        Base Object { get; set; }

        /// <summary>
        ///     Lista obiektów przekazany przez GUI do jego jednego z contorli,
        ///     Lista z jednego obiektu, to nie to samo co obiekt. Gdyby ta właściwość była
        ///     zaimplementowana w klasie <see cref="Base"/> nie dało by się na
        ///     liście określić typu obiektu
        /// </summary>
        IList<Base> ObjectList { get; set; }

        /// <summary>
        ///     Obiekt <see cref="System.Object"/> określajacy dodatkowy kontekst
        ///     wywołania.
        /// </summary>
        object Tag { get; set; }

        // #################################################
        //  OBECNOŚĆ
        // #################################################

        /// <summary>
        ///     <para>Identyfikator obiektu reprezentującego klienta, w którego
        ///         obrębie realizowana jest usługa.</para>
        ///     <para>
        ///         Usługa z tym parametrem używana jest w kontekście danego
        ///         klienta. Zazwyczaj jej wartość wynika z obecności uprawnień.
        ///     </para>
        /// </summary>
        new long? ClientID { get; set; }

        /// <summary>
        ///     Identyfikator obiektu biznesowego, którego wyświetlanie lub
        ///     edycja ma być realizowana przez kontrolkę.
        /// </summary>
        long? ObjectID { get; set; }

        // #################################################
        //  WŁAŚCIWOŚĆI DODATKOWE
        // #################################################

        /// <summary>
        ///     Właściwość informująca czy obiekt, którego ID jest w polu
        ///     <see cref="ObjectID"/> jest właściwy czy nie.
        /// </summary>
        bool? IsObjectValid { get; set; }

        /// <summary>
        ///     Etykieta bieżącego obiektu.
        /// </summary>
        string ObjectTitle { get; set; }
    }
}
