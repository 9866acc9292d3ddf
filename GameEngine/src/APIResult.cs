/*
 * Holds the outcome of a call as a success flag, an error string and a result string. Each is a
 * plain read-write property over its own private field, with no checks.
 */
using System;
using UnityEngine;

public class APIResult
{
    private String r_error;
    private bool r_isSuccess;
    private String r_result;

    public String error
    {
        get
        {
            return this.r_error;
        }
        set
        {
            this.r_error = value;
        }
    }

    public bool isSuccess
    {
        get
        {
            return this.r_isSuccess;
        }
        set
        {
            this.r_isSuccess = value;
        }
    }

    public String resultObj
    {
        get
        {
            return this.r_result;
        }
        set
        {
            this.r_result = value;
        }
    }
}
