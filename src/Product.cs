/*
 * Serializable record of an id, a cost and a money amount that rewards match by id.
 */
using System;
using UnityEngine;

[Serializable]
public class Product
{
    public int id;

    public float cost;

    public int money;
}
