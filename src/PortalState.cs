/*
 * The three states a portal can be in.
 */
using UnityEngine;

public enum PortalState{
    Open,
    Close,
    Transfer
}
