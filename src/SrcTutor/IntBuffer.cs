using System;

/// <summary>
/// A growable array of 32bit integers.
/// </summary>
internal sealed class IntBuffer {
    int[] buffer = new int[16];
    int count;

    public int Count {
        get { return count; }
    }

    public int this[int index] {
        get { return buffer[index]; }
    }

    /// <summary>
    /// Appends a value to the buffer.
    /// </summary>
    /// <param name="value">The value to append.</param>
    public int Add(int value) {
        // Capacity doubles from 16 when full, so appends take amortized constant time.
        if (count == buffer.Length) {
            int[] newBuffer = new int[count * 2];
            Array.Copy(buffer, 0, newBuffer, 0, count);
            buffer = newBuffer;
        }
        buffer[count] = value;
        // Returns the index the value was stored at.
        return count++;
    }

    public int[] ToArray() {
        // Copies only the Count values written, not the spare capacity.
        int[] buffer1 = new int[count];
        Array.Copy(buffer, 0, buffer1, 0, count);
        return buffer1;
    }
}
