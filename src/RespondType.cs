/*
 * Which outcome a responder reacts to: win, lose or both.
 */
using UnityEngine;

public enum RespondType
{
    Win,
    Lose,
    Both
}
