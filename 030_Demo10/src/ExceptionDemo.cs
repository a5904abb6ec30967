/*
 * Throws a custom exception with a message and an error number, catches it by its own type and
 * prints both. The general Exception catch after it prints only the message of any other
 * exception.
 */
using System;

namespace Demo10
{
    class ExceptionDemo
    {
        static void Main(string[] args)
        {
            //Mit Exception-Klasse
            try
            {
                MyException mex = new MyException("Hallo");
                // The message-only constructor leaves the number at -1, so it is set afterwards
                // through the property.
                mex.ErrorNumber = 17;
                throw mex;
            }
            catch (MyException myex)
            {
                Console.WriteLine("Fehler: " + myex.Message + "   Nummer: " + myex.ErrorNumber);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Fehler: " + ex.Message);
            }
        }
    }
    public class MyException : ApplicationException
    {
        /// <summary>
        /// Stays -1 when the parameterless or the message-only constructor is used.
        /// </summary>
        public int iFehlerNummer = -1;
        public MyException() { }
        public MyException(string m) : base(m) { }
        public MyException(int n)
        {
            iFehlerNummer = n;        //Fehlernummer bereitstellen
        }
        public MyException(string m, int n) : base(m)
        {
            iFehlerNummer = n;
        }
        public int ErrorNumber
        {
            get { return iFehlerNummer; }        //get- und set-Methode fuer Fehlernummer
            set { iFehlerNummer = value; }
        }
    }

}
