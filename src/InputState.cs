/*
 * Three input states, with Disable first and so the default value.
 */
using UnityEngine;

enum InputState
{
    Disable,
    Enable,
    Press
}
