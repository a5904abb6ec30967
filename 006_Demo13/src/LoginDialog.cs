/*
 * A dialog owns an OK button and subscribes its private handler in the constructor, so Simulate
 * prints the click message.
 */
using System;

namespace Demo13
{
    class LoginDialog
    {
        public Button btnOK;
       public LoginDialog()
       {
           btnOK = new Button();
           btnOK.ClickX += new EventHandlerX(ButtonOKClick);
       }
       
       public void Simulate()
        {
            btnOK.ClickIt();
        }
        private void ButtonOKClick(Object sender, EventArgs e)
        {
            Console.WriteLine("Angeklickt! Sender: {0}", sender);
        }
    }
}
