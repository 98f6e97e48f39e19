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
        // Int Range excludes the maximum, so index stays valid; an empty array gives 0 and
        // fails on indexing.
        int index = Random.Range(0, images.Length);
        randomImage.sprite = images [index];

        yield return new WaitForSeconds(speed);
        // Each pass starts a fresh coroutine after waiting, so pictures keep changing until this
        // object is disabled or destroyed.
        StartCoroutine("ShowNext");
    }
}
