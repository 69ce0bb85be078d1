/*
 * Checks the rule-document classes against one fixed XML sample. One test reads a parsed document
 * through the typed accessors, and another builds a document from empty, edits it in place and
 * serializes it. A third checks that AdjustPrefix leaves the sample's text unchanged, and the last
 * drives the printer through a temporary file. Several expected strings repeat the sample's
 * values, so editing the sample means updating them.
 */
using System.IO;
using System.Xml;
using Altova.Types;
using Xunit;
using XMLRules;

public class RulesTests
{
    /// <summary>
    /// The sample covers both condition kinds. Flee compares health against the sub-expression 20 +
    /// 10.5, while Rest joins a unary Not and a string constant with Or. Rest's action changes
    /// state rather than calling a script, so its printed action line shows only its certainty.
    /// </summary>
    const string Document = @"<RuleBase>
  <Variables><Name>health</Name><Type>1</Type><Value><Integer>100</Integer></Value></Variables>
  <Rules>
    <Name>Flee</Name>
    <Condition>
      <Relational>
        <LHSArithmeticExpression><Value><Variable><Name>health</Name></Variable></Value></LHSArithmeticExpression>
        <RelationalOperator><LessThan/></RelationalOperator>
        <RHSArithmeticExpression><SubExpression>
          <LHSArithmeticExpression><Value><Constant><Integer>20</Integer></Constant></Value></LHSArithmeticExpression>
          <ArithmeticOperator><Add/></ArithmeticOperator>
          <RHSArithmeticExpression><Value><Constant><Float>10.5</Float></Constant></Value></RHSArithmeticExpression>
        </SubExpression></RHSArithmeticExpression>
      </Relational>
    </Condition>
    <Action>
      <Certainty>0.75</Certainty>
      <CallScript><ScriptName>Run</ScriptName><Parameter><Name>speed</Name><Type>float</Type><Value><Float>2.5</Float></Value></Parameter></CallScript>
    </Action>
    <Priority>2</Priority>
  </Rules>
  <Rules>
    <Name>Rest</Name>
    <Condition><Logical>
      <LHSLogicalExpression><Unary><UnaryOperator><Not/></UnaryOperator><LogicalExpression><Value><Constant><Boolean>true</Boolean></Constant></Value></LogicalExpression></Unary></LHSLogicalExpression>
      <LogicalOperator><Or/></LogicalOperator>
      <RHSLogicalExpression><Value><Constant><String>x</String></Constant></Value></RHSLogicalExpression>
    </Logical></Condition>
    <Action><Certainty>1</Certainty><ChangeState><Variable><Name>health</Name></Variable><Expression><Value><Constant><Integer>5</Integer></Constant></Value></Expression></ChangeState></Action>
    <Priority>1</Priority>
  </Rules>
</RuleBase>";

    /// <summary>
    /// Each call parses a fresh copy, so a test that mutates its document cannot affect another
    /// test.
    /// </summary>
    static XmlDocument Load()
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(Document);
        return doc;
    }

    [Fact]
    public void ReadsARulesDocumentIntoTheTypedClasses()
    {
        // The typed views read existing nodes, and the asserts compare ToString text, so 0.75 is
        // checked as written, not as a number.
        RuleBaseType ruleBase = new XMLRulesType(Load()).RuleBase;

        VariableType variable = ruleBase.GetVariablesAt(0);
        Assert.Equal("health", variable.Name.ToString());
        Assert.Equal("1", variable.Type2.ToString());
        Assert.Equal("100", variable.Value.Integer.ToString());

        // GetRulesAt follows document order, so index 0 is Flee and index 1 is Rest.
        Assert.Equal(2, ruleBase.RulesCount);
        RuleType flee = ruleBase.GetRulesAt(0);
        Assert.Equal("Flee", flee.Name.ToString());
        Assert.Equal("2", flee.Priority.ToString());
        Assert.True(flee.Condition.HasRelational());
        Assert.False(flee.Condition.HasLogical());
        Assert.Equal("0.75", flee.Action.Certainty.ToString());
        ScriptReference script = flee.Action.CallScript;
        Assert.Equal("Run", script.ScriptName.ToString());
        Assert.Equal("speed", script.Parameter.Name.ToString());
        Assert.Equal("2.5", script.Parameter.Value.Float2.ToString());
        Assert.True(ruleBase.GetRulesAt(1).Condition.HasLogical());
    }

    [Fact]
    public void BuildsAndChangesADocumentAndWritesItOut()
    {
        XmlDocument doc = new XmlDocument();
        // The XmlDocument starts empty, and AddRuleBase creates the root element that RuleBase
        // then returns.
        XMLRulesType root = new XMLRulesType(doc);
        root.AddRuleBase(new RuleBaseType());
        RuleBaseType ruleBase = root.RuleBase;

        // "Second" is appended, then "First" is inserted at 0, giving First, Second. Replacing
        // index 0 with "Only" yields Only, Second. The variable first still refers to the Second
        // rule, so its later edits show in the output.
        RuleType first = new RuleType();
        first.AddName(new SchemaString("Second"));
        first.AddPriority(new SchemaLong("5"));
        ruleBase.AddRules(first);
        RuleType zeroth = new RuleType();
        zeroth.AddName(new SchemaString("First"));
        ruleBase.InsertRulesAt(zeroth, 0);
        // Replacing at index 0 swaps the single Priority element, so 5 becomes 7 and no second
        // Priority is added.
        first.ReplacePriorityAt(new SchemaLong("7"), 0);
        ActionType action = new ActionType();
        action.AddCertainty(new SchemaDecimal("0.5"));
        // The certainty list goes from 0.5 to 0.25, 0.5 after the insert. Removing index 1 drops
        // 0.5 and leaves a count of one.
        action.InsertCertaintyAt(new SchemaDecimal("0.25"), 0);
        action.RemoveCertaintyAt(1);
        first.AddAction(action);

        RuleType replacement = new RuleType();
        replacement.AddName(new SchemaString("Only"));
        ruleBase.ReplaceRulesAt(replacement, 0);

        Assert.Equal(new[] { "Only", "Second" }, new[] { ruleBase.GetRulesAt(0).Name.ToString(), ruleBase.GetRulesAt(1).Name.ToString() });
        Assert.Equal("7", first.Priority.ToString());
        Assert.Equal("0.25", first.Action.Certainty.ToString());
        Assert.Equal(1, first.Action.CertaintyCount);
        // The expected XML keeps children in the order they were added, with Priority before
        // Action, and has no Variables element because none was added.
        Assert.Equal(
            "<RuleBase><Rules><Name>Only</Name></Rules><Rules><Name>Second</Name><Priority>7</Priority><Action><Certainty>0.25</Certainty></Action></Rules></RuleBase>",
            doc.OuterXml);

        // After Only is removed, the serialized text is reparsed to confirm the edited tree reads
        // back, with Second now at index 0.
        ruleBase.RemoveRulesAt(0);
        XmlDocument reread = new XmlDocument();
        reread.LoadXml(doc.OuterXml);
        Assert.Equal("Second", new XMLRulesType(reread).RuleBase.GetRulesAt(0).Name.ToString());
    }

    [Fact]
    public void AdjustPrefixWalksEveryElementKind()
    {
        XmlDocument doc = Load();
        string before = doc.OuterXml;
        new XMLRulesType(doc).AdjustPrefix();
        Assert.Equal(before, doc.OuterXml);
    }

    [Fact]
    public void TheRulesCommandPrintsVariablesAndRules()
    {
        // Print takes a path, so the sample is written to a temporary file. Line endings are
        // normalized so the expected text matches on any platform.
        string file = Path.GetTempFileName();
        File.WriteAllText(file, Document);
        StringWriter output = new StringWriter();
        Assert.Equal(0, Rules.Print(file, output));
        Assert.Equal(
            "variable health: type 1, value 100\n" +
            "rule Flee: priority 2, condition relational\n  action: certainty 0.75, calls Run(speed=2.5)\n" +
            "rule Rest: priority 1, condition logical\n  action: certainty 1\n",
            output.ToString().Replace("\r\n", "\n"));

        // Return code 1 is asserted for a root that is not RuleBase and again for a deleted file.
        // Only codes are checked here because the writer already holds earlier output.
        File.WriteAllText(file, "<Other/>");
        Assert.Equal(1, Rules.Print(file, output));
        File.Delete(file);
        Assert.Equal(1, Rules.Print(file, output));
    }
}
