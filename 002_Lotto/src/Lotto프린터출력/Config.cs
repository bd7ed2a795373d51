using System;

namespace Lotto프린터출력
{
    public class Config
    {
        public Config()
        {
            this.leftMargin = 0;
            this.topMargin = 0;
            this.defaultPrinter = String.Empty;
        }

       private string _defaultPrinter;
       private float _leftMargin;
       private float _topMargin;

       public string defaultPrinter { get { return _defaultPrinter; } set { _defaultPrinter = value; } }
       public float leftMargin { get { return _leftMargin; } set { _leftMargin = value; } }
       public float topMargin { get { return _topMargin; } set { _topMargin = value; } }


       


    }
}
