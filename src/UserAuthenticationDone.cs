/*
 * Delegate type that takes one social provider and returns nothing, named for authentication
 * completion.
 */
using UnityEngine;

public delegate void UserAuthenticationDone(ISocialProvider provider);
