/*
 * Gives each of eight element kinds a fixed number from 0 to 7.
 */
using System;

[Serializable]
public enum ArrayType
{
    Float = 0,
    Int32 = 1,
    Bool = 2,
    String = 3,
    Vector2 = 4,
    Vector3 = 5,
    Quaternion = 6,
    Color = 7
}
