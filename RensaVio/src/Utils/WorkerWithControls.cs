using System.Collections.Generic;
using System.Windows.Forms;

namespace RensaVio.Utils {
  /// <summary>
  /// Collects nested controls depth first. Each parent comes in the list before its own
  /// descendants.
  /// </summary>
  public class WorkerWithControls {
       // получение всех контролов формы 
       //(выбираются только формы, панели, метки и картинки)
       //   !!! Передана ссылка на основную форму, необязательно своего класса,
       //   !!! контролы которой нужно перечислить
       //   !!!Если checkAll = false, то выбираются только контролы, указанные выше (см 1-е предл этого комментария)
       //   !!! если checkAll = true, то выбираются все имеющиеся контролы
    public static List<Control> GetAllControls(Control main, bool checkAll) {
      if (main == null) return null;
      var list = new List<Control>();
      GetControls(main, list, checkAll);
      return list;
    }

    public static List<Control> GetAllControls(Control main, bool checkAll, int level)
    {
        // A negative level returns null rather than an empty list, just as a null main does.
        if (level < 0) return null;
        if (main == null) return null;
        var list = new List<Control>();
        GetControls(main, list, checkAll, level);
        return list;
}
       //получение всех контролов формы с отсутствием тех, которые перечислены
       //в exceptions 
    public static List<Control> GetAllControls(Control main, bool checkAll,params Control[] exceptions) {
      if (main == null) return null;
      var list = new List<Control>();
      // Calling with no exceptions gives an empty array, not null. Null only arrives when the
      // caller passes null explicitly.
      if (exceptions == null) GetControls(main, list, checkAll);
      else GetControls(main, list, checkAll, exceptions);
      return list;
    }
       //Контрол не выдается на результирующую выборку, если он сам  
       //содержится в exceptControls
       //или если  его тип совпадает с одним из тех, что
       //содержатся в exceptTypes
    public static List<Control> GetAllControls(Control main, bool checkAll, Control[] exceptControls,System.Type[] exceptTypes) {
      if (main == null) return null;
      var list = new List<Control>();
      GetControls(main, list, checkAll, exceptControls, exceptTypes);
      return list;
    }
       //получение всех контролов формы с исключением тех, тип которых
       //перечислен в exceptions
    public static List<Control> GetAllControls(Control main, bool checkAll, params System.Type[] exceptions) {
      if (main == null) return null;
      var list = new List<Control>();
      if (exceptions == null) GetControls(main, list, checkAll);
      else GetControls(main, list, checkAll, exceptions);
      return list;
    }
    //рекурсивный метод получения контролов, вложенных в Control parent
    //а также вложенных в его дочерние контролы
    //если checkAll == true, то выбираются все контролы
    //если checkAll == false, то выбираются только контролы, указанные выше
    //контролы (1-е предлож. комментария)
    //результат сохр. в controls
    private static void GetControls(Control parent,List<Control> controls,bool checkAll,int level)
    {
        // level counts down by one per depth. Level 0 gives only the direct children, and level 1
        // adds the grandchildren.
        if (level < 0) return;
        foreach (Control c in parent.Controls)
        {
            
            // A child that fails this test is skipped together with everything inside it. With
            // checkAll false, a Label inside a GroupBox is never reached.
            if (checkAll || c is Panel || c is Label || c is PictureBox || c is Form)
            {
                controls.Add(c);
                if (c.HasChildren) GetControls(c, controls, checkAll,level-1);
            }
        }
}

    private static void GetControls(Control parent,List<Control> controls,bool checkAll) {
      foreach (Control c in parent.Controls) {
        if (checkAll || c is Panel || c is Label || c is PictureBox || c is Form) {
          controls.Add(c);
          if (c.HasChildren) GetControls(c, controls, checkAll);
        }
      }
    }
    // выдача контролов parent в controls с исключением тех, которые
    //содержатся в Control[] exceptions
    private static void GetControls(Control parent,
                                    List<Control> controls,
                                    bool checkAll,
                                    params Control[] exceptions) {
       if (exceptions == null) GetControls(parent, controls, checkAll);
       else {
         foreach (Control c in parent.Controls) {
           if (checkAll || c is Panel || c is Label || c is PictureBox || c is Form) {
             // An excluded control also hides all of its descendants, since recursion happens only
             // after it is added.
             if (!checkControls(c, exceptions)) {
               controls.Add(c);
               if (c.HasChildren) GetControls(c, controls, checkAll, exceptions);
             }
           }
         }
       }
    }
    //выдача контролов, вложенных в parent, с исключением тех контролов
    //типы которых составляют массив System.Type[] exceptions
    private static void GetControls(Control parent,
                                    List<Control> controls,
                                    bool checkAll,
                                    params System.Type[] exceptions) {
       if (exceptions == null) {
          GetControls(parent, controls, checkAll);
          return;
       }
       foreach (var t in exceptions) {
         // Only the exact type of parent is checked here, and only the root can match. Children
         // whose type is listed are never entered, because checkTypes already drops them. So if
         // main's own type is listed, the result is empty.
         if (t != null && t.Equals(parent.GetType())) return;
       }

       foreach (Control c in parent.Controls) {
         if (checkAll || c is Panel || c is Label || c is PictureBox || c is Form) {
           if (!checkTypes(c, exceptions)) {
             controls.Add(c);
             if (c.HasChildren) GetControls(c, controls, checkAll, exceptions);
           }
         }
       }
    }
    
      //проверка, нет ли типа контрола c (или его базового типа) в таблице exceptions?
    private static bool checkTypes(Control c, params System.Type[] exceptions) {
      foreach (var t in exceptions) {
        // Null types in exceptions are ignored.
        if (t != null) {
          // The base types are walked too, so listing Panel also drops FlowLayoutPanel and
          // everything below it. Listing Control drops every control.
          for (var tt = c.GetType(); tt != null; tt = tt.BaseType) {
            if (tt == t) { 
              return true; 
            }
          }
        }
      }
      return false;
    }
      //проверка, нет ли контрола c в таблице exceptions?
    private static bool checkControls(Control c, params Control[] exceptions) {
      foreach (var e in exceptions) {
        // Null entries in exceptions are ignored and never match.
        if (e != null && c.Equals(e)) {
          return true;
        }
      }
      return false;
    }
    
    private static void GetControls(Control parent,
                                    List<Control> controls,
                                    bool checkAll,
                                    Control[] exceptControls,
                                    System.Type[] exceptTypes) { 
       // When both arrays are null, this falls through to the overload without exclusions.
       if (exceptTypes == null) { 
         GetControls(parent, controls, checkAll, exceptControls);
         return;
       }
       if (exceptControls == null) { 
         GetControls(parent, controls, checkAll, exceptTypes);
         return;
       }
       foreach (Control c in parent.Controls) {
         if (checkAll || c is Panel || c is Label || c is PictureBox || c is Form) {
           if (!checkTypes(c, exceptTypes) && !checkControls(c, exceptControls)) {
             controls.Add(c);
             if (c.HasChildren) GetControls(c, controls, checkAll, exceptControls, exceptTypes);
           }
         }
       }
    }
  }
}
