/*
 * Defines a button whose ClickIt method raises its ClickX event, calling each subscribed handler
 * with the button as sender.
 */
using System;
using System.Runtime.CompilerServices;

namespace Demo13
{
    //Delegate statement
    public delegate void EventHandlerX(object sender,EventArgs e);
    class Button
    {
        //Event statement
        public event EventHandlerX ClickX;
        public void ClickIt()
        {
            //RaiseEvent
            ClickX(this,new EventArgs());
        }
    }
}
