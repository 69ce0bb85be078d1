// Loads a rules document through XMLRules and prints its variables and rules.
using System;
using System.IO;
using System.Xml;
using XMLRules;

public static class Rules
{
    /// <summary>
    /// Prints the first kind of value present, checked in the order boolean, integer, float,
    /// string; a constant with none of them prints as empty.
    /// </summary>
    static string Constant(ConstantType c) =>
        c.HasBoolean() ? c.Boolean.ToString() :
        c.HasInteger() ? c.Integer.ToString() :
        c.HasFloat2() ? c.Float2.ToString() :
        c.HasString2() ? c.String2.ToString() : "";

    /// <summary>
    /// Names only the top-level kind of a condition, tested in this order, and does not walk its
    /// subexpressions.
    /// </summary>
    static string Kind(LogicalExpression e) =>
        e.HasUnary() ? "unary" : e.HasRelational() ? "relational" : e.HasLogical() ? "logical" : e.HasValue() ? "value" : "none";

    /// <summary>
    /// Returns the process exit code: 0 after printing, 1 when the file cannot be read or is not a
    /// rule base; errors go to standard error, not to output.
    /// </summary>
    public static int Print(string file, TextWriter output)
    {
        XmlDocument doc = new XmlDocument();
        // Only read, parse and access errors are caught here; any other exception propagates to
        // the caller.
        try
        {
            doc.Load(file);
        }
        catch (Exception e) when (e is IOException || e is XmlException || e is UnauthorizedAccessException)
        {
            Console.Error.WriteLine("cannot read " + file + ": " + e.Message);
            return 1;
        }
        // The root wraps the whole document, so HasRuleBase tests whether the document element is
        // RuleBase.
        XMLRulesType root = new XMLRulesType(doc);
        if (!root.HasRuleBase())
        {
            Console.Error.WriteLine(file + " is not a rules document: its root is not RuleBase");
            return 1;
        }
        RuleBaseType ruleBase = root.RuleBase;
        foreach (VariableType v in ruleBase.MyVariabless)
            output.WriteLine("variable {0}: type {1}, value {2}", v.Name, v.HasType2() ? v.Type2.ToString() : "-", v.HasValue() ? Constant(v.Value) : "-");
        foreach (RuleType r in ruleBase.MyRuless)
        {
            output.WriteLine("rule {0}: priority {1}, condition {2}", r.Name, r.HasPriority() ? r.Priority.ToString() : "-", r.HasCondition() ? Kind(r.Condition) : "none");
            foreach (ActionType a in r.MyActions)
            {
                // Each action stays on one line: its certainty, then every script call with its
                // parameters, for example "  action: certainty -, calls Heal(amount=5)", ended by
                // the WriteLine after the loop.
                output.Write("  action: certainty {0}", a.HasCertainty() ? a.Certainty.ToString() : "-");
                foreach (ScriptReference s in a.MyCallScripts)
                {
                    output.Write(", calls {0}(", s.ScriptName);
                    for (int i = 0; i < s.ParameterCount; i++)
                    {
                        ParameterType p = s.GetParameterAt(i);
                        // A parameter without a value prints as "name=" with nothing after the
                        // equals sign.
                        output.Write("{0}{1}={2}", i > 0 ? ", " : "", p.Name, p.HasValue() ? Constant(p.Value) : "");
                    }
                    output.Write(")");
                }
                output.WriteLine();
            }
        }
        return 0;
    }
}
