/*
 * Holds two fixed sets of server connection settings, one set per class: address, port, domain and
 * GSID, all stored as strings.
 */
using UnityEngine;

public class SERVER_HEADER
{
    public const string SERVER_IP = "203.0.113.10";
    public const string SERVER_PORT = "8080";
    public const string SERVER_DOMAIN = "test.example";
    public const string SERVER_GSID = "10011";
}

public class VERSIONOFDEPARTMENT_HEAD
{
    public const string SERVER_IP = "203.0.113.20";
    public const string SERVER_PORT = "8080";
    public const string SERVER_DOMAIN = "line-one.example";
    public const string SERVER_GSID = "199640";
}
