using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class Scroll : MonoBehaviour
{
    public Image randomImage;
    public Sprite[] images;
    public float speed;

    void Awake()
    {
        StartCoroutine("ShowNext");      
    }

    IEnumerator ShowNext()
    {
        // Int Range excludes the maximum, so q stays a valid index; an empty array gives 0 and
        // fails on indexing.
        int q = Random.Range(0, images.Length);
        randomImage.sprite = images [q];

        yield return new WaitForSeconds(speed);
        // Each pass starts a fresh coroutine after waiting, so pictures keep changing until this
        // object is disabled or destroyed.
        StartCoroutine("ShowNext");
    }
}
