namespace AppHelper { }
