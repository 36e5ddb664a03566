/*
 * Joins messages with slashes, so Add("a") then Add("b") makes It() return "a/b".
 */
using System;

public class Trace
{
    private String trace = "";

    public void Add(String trace){
        if (this.trace.Equals(""))
        {
            this.trace = trace;
        }
        else
        {
            this.trace = String.Format("{0}/{1}", this.trace, trace);
        }
    }

    public String It() {
        return trace;
    }

}
