/*
 * Wraps one rule base element of an XML DOM and gives typed access to its child elements named
 * Variables and Rules. Every accessor reads or edits the DOM directly, so counts and items come
 * from the document at the time of the call and nothing is cached. Each list has a nested
 * collection and enumerator, and the constructors link both collections to this instance so that
 * foreach over MyVariabless or MyRuless walks the current children by index. AdjustPrefix visits
 * every child of both kinds and passes the call on to each one through a typed wrapper.
 */
using System;
using System.Collections;
using Altova;
using Altova.Types;

namespace XMLRules
{
  public class RuleBaseType : Altova.Node
  {
    #region Constructors and destructors
    
    public RuleBaseType()
    {
      // Every constructor must link the two collections back to this instance. Without that link,
      // their enumerators would hold a null parent and fail on the first MoveNext.
      SetCollectionParents();
    }
    
    public RuleBaseType(System.Xml.XmlDocument doc) : base(doc)
    {
      SetCollectionParents();
    }
    
    public RuleBaseType(System.Xml.XmlNode node) : base(node)
    {
      SetCollectionParents();
    }
    
    public RuleBaseType(Altova.Node node) : base(node)
    {
      SetCollectionParents();
    }
    
    
    #endregion // Constructors and destructors

    #region Methods

    public override void AdjustPrefix()
    {
    
      int nCount;
      //Variables 
      nCount = DomChildCount( NodeType.Element, "", "Variables" );
      for (int i = 0; i < nCount; i++)
      {
        System.Xml.XmlNode domNode = GetDomChildAt( NodeType.Element, "", "Variables", i );
        // The prefix is adjusted on the child element itself first. Then a typed wrapper over the
        // same DOM node is used to let the child adjust its own content.
        InternalAdjustPrefix(domNode, true);
      
        VariableType listVariables = new VariableType(domNode);
        listVariables.AdjustPrefix();
      }
        //Rules 
      nCount = DomChildCount( NodeType.Element, "", "Rules" );
      for (int i = 0; i < nCount; i++)
      {
        System.Xml.XmlNode domNode = GetDomChildAt( NodeType.Element, "", "Rules", i );
        InternalAdjustPrefix(domNode, true);
      
        RuleType listRules = new RuleType(domNode);
        listRules.AdjustPrefix();
      }
    }

    #endregion // Methods

    #region Variables accessor methods
    /// <summary>
    /// Min and max are fixed values: Variables may be absent (0), and Int32.MaxValue is used as the
    /// upper bound. No method here checks counts against them.
    /// </summary>
    public int GetVariablesMinCount()
    {
      return 0;
    }
    
    public int VariablesMinCount
    {
      get
      {
        return 0;
      }
    }
    
    public int GetVariablesMaxCount()
    {
      return Int32.MaxValue;
    }
    
    public int VariablesMaxCount
    {
      get
      {
        return Int32.MaxValue;
      }
    }
    
    public int GetVariablesCount()
    {
      return DomChildCount(NodeType.Element, "", "Variables");
    }
    
    public int VariablesCount
    {
      get
      {
        return DomChildCount(NodeType.Element, "", "Variables");
      }
    }
    
    public bool HasVariables()
    {
      return HasDomChild(NodeType.Element, "", "Variables");
    }
    
    public VariableType GetVariablesAt(int index)
    {
      // Builds a new wrapper on every call, so two calls with the same index give two distinct
      // objects.
      return new VariableType(GetDomChildAt(NodeType.Element, "", "Variables", index));
    }
    
    public VariableType GetVariables()
    {
      // Returns only the first of possibly many Variables children. Because the minimum is zero
      // there may be none, so check HasVariables first.
      return GetVariablesAt(0);
    }
    
    public VariableType Variables
    {
      get
      {
        return GetVariablesAt(0);
      }
    }
    
    public void RemoveVariablesAt(int index)
    {
      RemoveDomChildAt(NodeType.Element, "", "Variables", index);
    }
    
    public void RemoveVariables()
    {
      // Always removes index 0 and then checks again, because each removal shifts the remaining
      // children down. With three children, three removals at index 0 empty the list, whereas
      // removing at a rising index would skip every second child.
      while (HasVariables())
        RemoveVariablesAt(0);
    }
    
    public void AddVariables(VariableType newValue)
    {
      AppendDomElement("", "Variables", newValue);
    }
    
    public void InsertVariablesAt(VariableType newValue, int index)
    {
      // The argument order differs here: the value comes before the index, but the DOM call takes
      // the index first.
      InsertDomElementAt("", "Variables", index, newValue);
    }
    
    public void ReplaceVariablesAt(VariableType newValue, int index)
    {
      ReplaceDomElementAt("", "Variables", index, newValue);
    }
    #endregion // Variables accessor methods
    
    #region Variables collection class
    
    public class VariablesCollection : IEnumerable
    {
      RuleBaseType parent;
      public VariablesCollection() : base() {}
      
      /// <summary>
      /// Write-only, and set only by SetCollectionParents.
      /// </summary>
      public RuleBaseType Parent
      {
        set { parent = value; }
      }
      
      public VariablesEnumerator GetEnumerator()
      {
        return new VariablesEnumerator(parent);
      }
      
      System.Collections.IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }
    }
    
    public class VariablesEnumerator : IEnumerator
    {
      int nIndex;
      RuleBaseType parent;
      public VariablesEnumerator(RuleBaseType par)
      {
      parent = par;
      // Starts before the first item, so the first MoveNext lands on index 0.
      nIndex = -1;
      }
      
      public void Reset()
      {
        nIndex = -1;
      }
      
      public bool MoveNext()
      {
        nIndex++;
        // Reads the count again on each step, so adding or removing children during a loop changes
        // how far it runs. With two children, this returns true at indexes 0 and 1 and false at 2.
        return(nIndex < parent.VariablesCount) ;
      }
      
      public VariableType Current
      {
        get
        {
          // Fetches the child at the current index again on each access, through a new wrapper.
          return(parent.GetVariablesAt(nIndex));
        }
      }
      
      object IEnumerator.Current
      {
        get
        {
          return(Current);
        }
      }
      
    } // End Variables enumerator class
    
    /// <summary>
    /// Created as a field initialiser and given its parent in every constructor.
    /// </summary>
    public VariablesCollection MyVariabless = new VariablesCollection();
    #endregion // Variables collection class

    #region Rules accessor methods
    public int GetRulesMinCount()
    {
      // Unlike Variables, Rules reports a minimum of one. This is only a reported value, and
      // RemoveRules can still take the count to zero.
      return 1;
    }
    
    public int RulesMinCount
    {
      get
      {
        return 1;
      }
    }
    
    public int GetRulesMaxCount()
    {
      return Int32.MaxValue;
    }
    
    public int RulesMaxCount
    {
      get
      {
        return Int32.MaxValue;
      }
    }
    
    public int GetRulesCount()
    {
      return DomChildCount(NodeType.Element, "", "Rules");
    }
    
    public int RulesCount
    {
      get
      {
        return DomChildCount(NodeType.Element, "", "Rules");
      }
    }
    
    public bool HasRules()
    {
      return HasDomChild(NodeType.Element, "", "Rules");
    }
    
    public RuleType GetRulesAt(int index)
    {
      return new RuleType(GetDomChildAt(NodeType.Element, "", "Rules", index));
    }
    
    public RuleType GetRules()
    {
      return GetRulesAt(0);
    }
    
    public RuleType Rules
    {
      get
      {
        return GetRulesAt(0);
      }
    }
    
    public void RemoveRulesAt(int index)
    {
      RemoveDomChildAt(NodeType.Element, "", "Rules", index);
    }
    
    public void RemoveRules()
    {
      // Uses the same front-first removal as RemoveVariables, for the same reason.
      while (HasRules())
        RemoveRulesAt(0);
    }
    
    public void AddRules(RuleType newValue)
    {
      AppendDomElement("", "Rules", newValue);
    }
    
    public void InsertRulesAt(RuleType newValue, int index)
    {
      InsertDomElementAt("", "Rules", index, newValue);
    }
    
    public void ReplaceRulesAt(RuleType newValue, int index)
    {
      ReplaceDomElementAt("", "Rules", index, newValue);
    }
    #endregion // Rules accessor methods
    
    #region Rules collection class
    
    public class RulesCollection : IEnumerable
    {
      RuleBaseType parent;
      public RulesCollection() : base() {}
      
      public RuleBaseType Parent
      {
        set { parent = value; }
      }
      
      public RulesEnumerator GetEnumerator()
      {
        return new RulesEnumerator(parent);
      }
      
      System.Collections.IEnumerator IEnumerable.GetEnumerator()
      {
        return GetEnumerator();
      }
    }
    
    public class RulesEnumerator : IEnumerator
    {
      int nIndex;
      RuleBaseType parent;
      public RulesEnumerator(RuleBaseType par)
      {
      parent = par;
      nIndex = -1;
      }
      
      public void Reset()
      {
        nIndex = -1;
      }
      
      public bool MoveNext()
      {
        nIndex++;
        // Uses the same count-on-every-step rule as the Variables enumerator, here over the Rules
        // children.
        return(nIndex < parent.RulesCount) ;
      }
      
      public RuleType Current
      {
        get
        {
          return(parent.GetRulesAt(nIndex));
        }
      }
      
      object IEnumerator.Current
      {
        get
        {
          return(Current);
        }
      }
      
    } // End Rules enumerator class
    
    /// <summary>
    /// Like MyVariabless, it gets its parent only through SetCollectionParents.
    /// </summary>
    public RulesCollection MyRuless = new RulesCollection();
    #endregion // Rules collection class
    
    private void SetCollectionParents()
    {
      // Field initialisers run before any constructor body, so both collections already exist when
      // this runs.
      MyVariabless.Parent = this;
      MyRuless.Parent = this;
    }
  }
}
