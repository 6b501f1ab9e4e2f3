/*
 * Defines a callback type that takes one string and returns nothing.
 */
using System;

namespace fenmeza
{
    public delegate void TaskDelegate(String text);
}
