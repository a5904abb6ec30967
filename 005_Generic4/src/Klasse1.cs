using System;

namespace Generic4{
  class Program{
    [STAThread]
    static void Main(string[] args){
      //Hier soll unser generisches Directory ausprobiert werden
      Directory<string,string> meinDir=new Directory<string,string>();//meinDir ist das Objekt
      Directory<TestComp,string> meinDir2=new Directory<TestComp,string>();//meinDir2 ist das Objekt
    }
  }
  public class Directory<K,V> where K : IComparable{//Hierbei handelt es sich um den Verzeichnis-Objekt
    //Deklaration der Variablen
    private K kk;
    private V vv;
    ///Methode Add
    public void Add(K key,V val){//add-methode welche key und val empfängt(key und value)
      if(key.CompareTo(kk)!=0){//überprüft ob key und kk(=keys) gleich ist gleich 0

      }
    }

    #region indexparameter
    /// <summary>
    /// Holds a single pair: setting overwrites the previous key and value, and the getter returns
    /// the last stored value whatever key is passed.
    /// </summary>
    public V this[K key]{
      get{return vv;}
      set{kk=key;vv=value;}
    }
    #endregion
  }
  public class Test{
    public Test(){
      iWert = -1;
    }
    int iWert;
  }
  // eine Klasse welche System.IComparable implementiert 
  public class TestComp:IComparable{

    #region IComparable-Member

    /// <summary>
    /// Every instance compares equal to any object, including null.
    /// </summary>
    public int CompareTo(object obj) {
      return 0;
    }
    #endregion
  }
}
