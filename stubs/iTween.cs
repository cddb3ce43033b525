// Stand-in for the iTween animation package: Hash, and FadeFrom, which prints the fade it would run.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween
{
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void FadeFrom(GameObject target, Hashtable args)
    {
        Console.WriteLine("[itween] FadeFrom " + target.name + " " + string.Join(" ", args.Keys.Cast<object>().OrderBy(k => k.ToString()).Select(k => k + "=" + args[k])));
    }
}
