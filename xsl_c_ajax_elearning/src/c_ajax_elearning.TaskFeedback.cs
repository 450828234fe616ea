using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class c_ajax_elearning {

    /// <summary>
    /// These values are indices passed to runtime.GetAtomizedName, so each one must match the
    /// position of its name in the runtime's atomized name table. Renumbering one silently reads a
    /// different attribute instead of failing.
    /// </summary>
    private const int ContextElementName = 5;
    private const int NamespaceName = 1;
    private const int IdAttribute = 26;
    private const int UserNameAttribute = 62;
    private const int ResultAttribute = 63;
    private const int GenderAttribute = 64;
    private const int ScoreAttribute = 65;
    private const int MaxScoreAttribute = 66;
    private const int PromotionAttribute = 67;
    private const int NewPositionAttribute = 68;
    private const int OldPositionAttribute = 69;
    private const int BonusAttribute = 70;
    private const int BalanceAttribute = 71;
    private const int LevelChangeAttribute = 72;
    private const int NewLevelAttribute = 73;
    private const int OldLevelAttribute = 74;

    /// <summary>
    /// Returns the named attribute from the first context element that has it, searching the
    /// element children of the document root. Input only selects the document, not where the search
    /// starts. Returns "" when no context element exists or none carries the attribute.
    /// </summary>
    private static string ContextAttribute(XmlQueryRuntime runtime, XPathNavigator input, int attributeName)
    {
        ElementContentIterator iterator = default(ElementContentIterator);
        XPathNavigator root = default(XPathNavigator), node = default(XPathNavigator);
        root = SyncToNavigator(root, input);
        root.MoveToRoot();
        iterator.Create(root, runtime.GetAtomizedName(ContextElementName), runtime.GetAtomizedName(NamespaceName));
        while (iterator.MoveNext()) {
            node = SyncToNavigator(node, iterator.Current);
            if (node.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(NamespaceName)))
                return node.Value;
        }
        return "";
    }

    /// <summary>
    /// Unlike ContextAttribute, this keeps scanning past elements whose value differs, so with
    /// several context elements a later one can produce the match. Values compare as doubles, so
    /// "1" and "1.0" both equal 1. A non-numeric value converts to NaN and never matches.
    /// </summary>
    private static bool ContextAttributeEquals(XmlQueryRuntime runtime, XPathNavigator input, int attributeName, double value)
    {
        ElementContentIterator iterator = default(ElementContentIterator);
        XPathNavigator root = default(XPathNavigator), node = default(XPathNavigator);
        root = SyncToNavigator(root, input);
        root.MoveToRoot();
        iterator.Create(root, runtime.GetAtomizedName(ContextElementName), runtime.GetAtomizedName(NamespaceName));
        while (iterator.MoveNext()) {
            node = SyncToNavigator(node, iterator.Current);
            if (node.MoveToAttribute(runtime.GetAtomizedName(attributeName), runtime.GetAtomizedName(NamespaceName)) && XsltConvert.ToDouble(node.Value) == value)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Only a gender value equal to 1 picks the feminine text. A missing, empty or any other value
    /// falls back to the masculine form.
    /// </summary>
    private static string GenderText(XmlQueryRuntime runtime, XPathNavigator input, string feminine, string masculine)
    {
        return ContextAttributeEquals(runtime, input, GenderAttribute, 1) ? feminine : masculine;
    }

    /// <summary>
    /// Every field lookup rescans the document from the root, so the work grows with the number of
    /// context elements times the fields written. The spaces and newlines inside the literals are
    /// part of the produced text.
    /// </summary>
    private static void bn(XmlQueryRuntime runtime, XPathNavigator input)
    {
        XmlQueryOutput output = runtime.Output;
        output.WriteString(ContextAttribute(runtime, input, UserNameAttribute));
        output.WriteString(", Twoje wyniki z wykonania ćwiczeń to ");
        output.WriteString(ContextAttribute(runtime, input, ResultAttribute));
        output.WriteString(" %.         \n               ");
        output.WriteString(GenderText(runtime, input, "\n                  Zdobyłaś \n               ", "\n                  Zdobyłeś\n               "));
        output.WriteString(ContextAttribute(runtime, input, ScoreAttribute));
        output.WriteString(" na ");
        output.WriteString(ContextAttribute(runtime, input, MaxScoreAttribute));
        output.WriteString(" punktów możliwych.               \n           ");
        // Promotion 1 and -1 both print the old and new positions. Any other value, including a
        // missing one, reports no change and shows only the new position.
        if (ContextAttributeEquals(runtime, input, PromotionAttribute, 1)) {
            output.WriteString("\n                   Gratuluje, \n                     ");
            output.WriteString(GenderText(runtime, input, "\n                        zostałaś awansowana\n                     ", "\n                        zostałeś awansowany\n                     "));
            output.WriteString("\n                   ze stanowiska ");
            output.WriteString(ContextAttribute(runtime, input, OldPositionAttribute));
            output.WriteString(" na ");
            output.WriteString(ContextAttribute(runtime, input, NewPositionAttribute));
            output.WriteString(".\n                ");
        }
        else if (ContextAttributeEquals(runtime, input, PromotionAttribute, -1)) {
            output.WriteString("\n                   Bardzo mi przykro ale \n                     ");
            output.WriteString(GenderText(runtime, input, "\n                        zostałaś zdegradowana\n                     ", "\n                        zostałeś zdegradowany\n                     "));
            output.WriteString("\n                   ze stanowiska ");
            output.WriteString(ContextAttribute(runtime, input, OldPositionAttribute));
            output.WriteString(" na ");
            output.WriteString(ContextAttribute(runtime, input, NewPositionAttribute));
            output.WriteString(".\n                ");
        }
        else {
            output.WriteString("\n                  Twoje zaszeregowanie w firmie nie uległo zmianie i nadal piastujesz stanowisko ");
            output.WriteString(ContextAttribute(runtime, input, NewPositionAttribute));
            output.WriteString(".\n                ");
        }
        output.WriteString("\n         Za wykonanie tego zadania  \n               ");
        output.WriteString(GenderText(runtime, input, "\n                  zarobiłaś\n               ", "\n                  zarobiłeś\n               "));
        output.WriteString(ContextAttribute(runtime, input, BonusAttribute));
        output.WriteString(".\n         Twój bieżący stan konta to ");
        output.WriteString(ContextAttribute(runtime, input, BalanceAttribute));
        output.WriteString(".\n           ");
        // The level follows the same three-way rule: 1 means raised, -1 means lowered, and
        // anything else counts as unchanged and shows only the new level.
        if (ContextAttributeEquals(runtime, input, LevelChangeAttribute, 1)) {
            output.WriteString("\n                   Twój stopień trudności został podwyższony z ");
            output.WriteString(ContextAttribute(runtime, input, OldLevelAttribute));
            output.WriteString(" na ");
            output.WriteString(ContextAttribute(runtime, input, NewLevelAttribute));
            output.WriteString(".\n                ");
        }
        else if (ContextAttributeEquals(runtime, input, LevelChangeAttribute, -1)) {
            output.WriteString("\n                   Twój stopień trudności został obniżony z ");
            output.WriteString(ContextAttribute(runtime, input, OldLevelAttribute));
            output.WriteString(" na ");
            output.WriteString(ContextAttribute(runtime, input, NewLevelAttribute));
            output.WriteString(".\n                 ");
        }
        else {
            output.WriteString("\n                  Twój stopień trudności nie zmienił się i zostajesz na poziomie ");
            output.WriteString(ContextAttribute(runtime, input, NewLevelAttribute));
            output.WriteString(".\n                ");
        }
    }

    private static void bo(XmlQueryRuntime runtime, XPathNavigator input)
    {
        XmlQueryOutput output = runtime.Output;
        // An id of exactly 1 selects the initial-test heading. Every other value, including a
        // missing one, gets the final-test heading.
        if (ContextAttributeEquals(runtime, input, IdAttribute, 1)) {
            output.WriteString(ContextAttribute(runtime, input, UserNameAttribute));
            output.WriteString(", Twoje wyniki wykonania początkowego testu umiejętności\n            ");
        }
        else {
            output.WriteString(ContextAttribute(runtime, input, UserNameAttribute));
            output.WriteString(", Twoje wyniki wykonania końcowego testu umiejętności\n               ");
        }
        output.WriteString("\n          to ");
        output.WriteString(ContextAttribute(runtime, input, ResultAttribute));
        output.WriteString(" %.\n               ");
        output.WriteString(GenderText(runtime, input, "\n                  Zdobyłaś \n               ", "\n                  Zdobyłeś\n               "));
        output.WriteString(ContextAttribute(runtime, input, ScoreAttribute));
        output.WriteString(" na ");
        output.WriteString(ContextAttribute(runtime, input, MaxScoreAttribute));
        output.WriteString(" punktów możliwych.\n  ");
    }
}
