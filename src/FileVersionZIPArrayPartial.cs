/*
 * Declares an empty class with no fields or methods.
 */
using UnityEngine;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

public class FileVersionZIPArrayPartial
{
}
